/*
 * Maps the "implementtype" table: an id key, a name, and an "idimplementchecklist" column that
 * ties each implement type to one implement checklist.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloAtividade
{
    public sealed class TipoImplementoTableMapping : TableMapping
    {
        public string TableName => "implementtype";

        public IEnumerable<ColumnInfo> GetColumns() => [new("idimplementtype", IsPrimaryKey: true), new("name"), new("idimplementchecklist")];

        /// <summary>
        /// The target is ChecklistImplementoTableMapping's "implementchecklist" table, joined on
        /// its id column.
        /// </summary>
        public IEnumerable<ColumnAssociation> GetAssociations() =>
        [
            new("idimplementchecklist", "implementchecklist", "idimplementchecklist")
        ];
    }
}
