/*
 * Maps the "implement" table keyed by "idimplement", with name, manufacturer, width and leewaytime
 * columns and links to its company and implement type.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloAtividade
{
    public sealed class ImplementoTableMapping : TableMapping
    {
        public string TableName => "implement";

        public IEnumerable<ColumnInfo> GetColumns() =>
        [
            new("idimplement", IsPrimaryKey: true),
            new("name"),
            new("manufacturer"),
            new("width"),
            new("leewaytime"),
            new("idcompany"),
            new("idimplementtype")
        ];

        /// <summary>
        /// "company" is EmpresaTableMapping's table and "implementtype" is
        /// TipoImplementoTableMapping's; each link is matched on that table's own id column.
        /// </summary>
        public IEnumerable<ColumnAssociation> GetAssociations() =>
        [
            new("idcompany", "company", "idcompany"),
            new("idimplementtype", "implementtype", "idimplementtype")
        ];
    }
}
