/*
 * Builds a NomeEventoAlarme from the current row's idalarmevent and name columns. Unlike the full
 * event adapter, it reads them without a table name.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosAlarme.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.EventosAlarme
{
    internal sealed class NomeEventoAlarmeDatabaseAdapter :
        DatabaseToObjectAdapter<NomeEventoAlarme>
    {
        public NomeEventoAlarme FromDataReader(MappedDbDataReader reader)
        {
            return new NomeEventoAlarme(
                identidade: reader.GetInt32("idalarmevent"),
                nome: reader.GetNotNullString("name"));
        }
    }
}
