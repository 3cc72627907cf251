/*
 * Maps "vehiclechecklistitem": items keyed by their own id, each with a name and the
 * "idvehiclechecklist" of the checklist it belongs to.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloChecklist
{
    public sealed class ItemChecklistVeiculoTableMapping : TableMapping
    {
        public string TableName => "vehiclechecklistitem";

        public IEnumerable<ColumnInfo> GetColumns() =>
        [
            new("idvehiclechecklistitem", IsPrimaryKey: true),
            new("name"),
            new("idvehiclechecklist")
        ];

        /// <summary>
        /// The link target is ChecklistVeiculoTableMapping's "vehiclechecklist" table.
        /// </summary>
        public IEnumerable<ColumnAssociation> GetAssociations() => [new("idvehiclechecklist", "vehiclechecklist", "idvehiclechecklist")];
    }
}
