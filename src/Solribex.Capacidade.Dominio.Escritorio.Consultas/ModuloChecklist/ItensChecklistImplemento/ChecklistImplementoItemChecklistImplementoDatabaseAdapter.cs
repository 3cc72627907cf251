/*
 * Turns one row of a joined query result into the checklist side of an implement checklist item,
 * reading the checklist's id and name under a column alias built from the two table names.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ItensChecklistImplemento.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloChecklist.ItensChecklistImplemento
{
    internal sealed class ChecklistImplementoItemChecklistImplementoDatabaseAdapter : DatabaseToObjectAdapter<ChecklistImplementoItemChecklistImplemento>
    {
        /// <summary>
        /// Computed once and shared by every call, so each row is read under the same alias; the
        /// joined query's columns have to be exposed under this alias for the lookups to find them.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("implementchecklist", "implementchecklistitem");

        public ChecklistImplementoItemChecklistImplemento FromDataReader(MappedDbDataReader reader)
        {
            return new ChecklistImplementoItemChecklistImplemento(
                    reader.GetInt32(TableAlias, "idimplementchecklist"),
                    reader.GetNotNullString(TableAlias, "name"));
        }
    }
}
