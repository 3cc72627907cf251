/*
 * Maps the sector table: key idsector, plain columns name, area and boundary, and idfarm
 * associated with farm, placing each sector under one farm; field rows in turn point to sector.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloLocal
{
    public sealed class BlocoTableMapping : TableMapping
    {
        public string TableName => "sector";

        public IEnumerable<ColumnInfo> GetColumns() =>
        [
            new("idsector", IsPrimaryKey: true),
            new("name"),
            new("area"),
            new("boundary"),
            new("idfarm")
        ];

        public IEnumerable<ColumnAssociation> GetAssociations() => [new("idfarm", "farm", "idfarm")];
    }
}
