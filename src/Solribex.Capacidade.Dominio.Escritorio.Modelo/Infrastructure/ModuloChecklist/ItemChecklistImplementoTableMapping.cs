/*
 * Maps "implementchecklistitem", where each item has its own id key and a name and belongs to one
 * implement checklist.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloChecklist
{
    public sealed class ItemChecklistImplementoTableMapping : TableMapping
    {
        public string TableName => "implementchecklistitem";

        public IEnumerable<ColumnInfo> GetColumns() =>
        [
            new("idimplementchecklistitem", IsPrimaryKey: true),
            new("name"),
            new("idimplementchecklist")
        ];

        /// <summary>
        /// Points "idimplementchecklist" at ChecklistImplementoTableMapping's table, so items group
        /// under a checklist.
        /// </summary>
        public IEnumerable<ColumnAssociation> GetAssociations() =>
        [
            new("idimplementchecklist", "implementchecklist", "idimplementchecklist")
        ];
    }
}
