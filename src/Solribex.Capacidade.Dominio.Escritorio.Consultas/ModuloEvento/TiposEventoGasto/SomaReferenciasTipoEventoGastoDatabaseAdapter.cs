/*
 * Turns one reader row into a SomaReferenciasTipoEventoGasto. The idexpenseeventtype column is
 * read as an int and count_expenseevent as a long, so a row of 3 and 12 gives id 3 with 12
 * references.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoGasto.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.TiposEventoGasto
{
    internal sealed class SomaReferenciasTipoEventoGastoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasTipoEventoGasto>
    {
        public SomaReferenciasTipoEventoGasto FromDataReader(MappedDbDataReader reader)
        {
            int id = reader.GetInt32("idexpenseeventtype");
            long count = reader.GetInt64("count_expenseevent");

            return new SomaReferenciasTipoEventoGasto(id, count);
        }
    }
}
