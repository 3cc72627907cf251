/*
 * Builds a SomaReferenciasEventoGasto from the idexpenseevent column of the current row alone,
 * read without a table name. No other column is used.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosGasto.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.EventosGasto
{
    internal sealed class SomaReferenciasEventoGastoDatabaseAdapter :
        DatabaseToObjectAdapter<SomaReferenciasEventoGasto>
    {
        public SomaReferenciasEventoGasto FromDataReader(MappedDbDataReader reader)
        {
            return new SomaReferenciasEventoGasto(reader.GetInt32("idexpenseevent"));
        }
    }
}
