/*
 * Maps a row to NomeEventoSensor from the unqualified idsensorevent and name columns.
 * EventoSensorDatabaseAdapter, by contrast, qualifies its columns with sensorevent.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosSensor.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

using System.Diagnostics.CodeAnalysis;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.EventosSensor
{
    internal sealed class NomeEventoSensorDatabaseAdapter : DatabaseToObjectAdapter<NomeEventoSensor>
    {
        public NomeEventoSensor FromDataReader(MappedDbDataReader reader) =>
            new NomeEventoSensor(
                reader.GetInt32("idsensorevent"),
                reader.GetNotNullString("name"));
    }
}
