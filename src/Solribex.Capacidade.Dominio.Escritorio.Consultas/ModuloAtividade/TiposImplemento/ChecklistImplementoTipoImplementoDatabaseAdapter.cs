/*
 * Maps the checklist columns of a joined implement-type row into a
 * ChecklistImplementoTipoImplemento, or returns null when the row holds no checklist, so
 * TipoImplementoDatabaseAdapter can attach an optional checklist.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplemento.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.TiposImplemento
{
    internal sealed class ChecklistImplementoTipoImplementoDatabaseAdapter : DatabaseToObjectAdapter<Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplemento.Dados.ChecklistImplementoTipoImplemento>
    {
        /// <summary>
        /// Computed once for the type. Every column read below is qualified by this alias, so the
        /// checklist's name is read rather than another table's name column in the same row.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("implementchecklist", "implementtype");

        public Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplemento.Dados.ChecklistImplementoTipoImplemento FromDataReader(MappedDbDataReader reader)
        {
            // A null id means no checklist was joined for this row, so nothing further is read.
            if (!reader.GetNullableInt32(TableAlias, "idimplementchecklist").HasValue)
                return null;

            return new Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplemento.Dados.ChecklistImplementoTipoImplemento(reader.GetInt32(TableAlias, "idimplementchecklist"), reader.GetNotNullString(TableAlias, "name"));
        }
    }
}
