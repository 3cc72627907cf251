/*
 * Maps the farm table: key idfarm, plain columns name, area and boundary, and idcompany associated
 * with company; sector rows point to farm through their own idfarm column.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloLocal
{
    public sealed class FazendaTableMapping : TableMapping
    {
        public string TableName => "farm";

        public IEnumerable<ColumnInfo> GetColumns() =>
        [
            new("idfarm", IsPrimaryKey: true),
            new("name"),
            new("area"),
            new("boundary"),
            new("idcompany")
        ];

        public IEnumerable<ColumnAssociation> GetAssociations() => [new("idcompany", "company", "idcompany")];
    }
}
