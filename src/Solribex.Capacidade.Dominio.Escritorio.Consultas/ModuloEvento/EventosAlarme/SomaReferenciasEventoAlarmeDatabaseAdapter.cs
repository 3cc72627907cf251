/*
 * Builds a SomaReferenciasEventoAlarme from the idalarmevent column of the current row alone, read
 * without a table name. No other column is used.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosAlarme.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.EventosAlarme
{
    internal sealed class SomaReferenciasEventoAlarmeDatabaseAdapter :
        DatabaseToObjectAdapter<SomaReferenciasEventoAlarme>
    {
        public SomaReferenciasEventoAlarme FromDataReader(MappedDbDataReader reader)
        {
            return new SomaReferenciasEventoAlarme(reader.GetInt32("idalarmevent"));
        }
    }
}
