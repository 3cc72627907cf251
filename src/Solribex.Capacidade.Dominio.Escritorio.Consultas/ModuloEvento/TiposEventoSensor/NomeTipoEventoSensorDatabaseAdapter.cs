/*
 * Maps one reader row to a NomeTipoEventoSensor from its idsensoreventtype and name columns.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoSensor.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.TiposEventoSensor
{
    internal sealed class NomeTipoEventoSensorDatabaseAdapter : DatabaseToObjectAdapter<NomeTipoEventoSensor>
    {
        /// <summary>
        /// The name uses GetNotNullString here, while the full-record adapter reads it with
        /// GetString.
        /// </summary>
        public NomeTipoEventoSensor FromDataReader(MappedDbDataReader reader) =>
            new NomeTipoEventoSensor(
                reader.GetInt32("idsensoreventtype"),
                reader.GetNotNullString("name"));
    }
}
