/*
 * Maps the "implementchecklist" table, an id and a name with no associations; item rows and
 * implement types point back to it through "idimplementchecklist".
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloChecklist
{
    public sealed class ChecklistImplementoTableMapping : TableMapping
    {
        public string TableName => "implementchecklist";

        public IEnumerable<ColumnInfo> GetColumns() => [new("idimplementchecklist", IsPrimaryKey: true), new("name")];

        public IEnumerable<ColumnAssociation> GetAssociations() => [];
    }
}
