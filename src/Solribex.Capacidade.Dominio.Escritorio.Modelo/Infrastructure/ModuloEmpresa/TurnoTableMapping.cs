/*
 * Maps the workshift table for the data-mapping layer: idworkshift is the single key column, name,
 * start and end are plain columns, and idcompany is tied to the company table.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloEmpresa
{
    public sealed class TurnoTableMapping : TableMapping
    {
        public string TableName => "workshift";

        public IEnumerable<ColumnInfo> GetColumns() =>
        [
            new("idworkshift", IsPrimaryKey: true),
            new("name"),
            new("start"),
            new("end"),
            new("idcompany")
        ];

        public IEnumerable<ColumnAssociation> GetAssociations() => [new("idcompany", "company", "idcompany")];
    }
}
