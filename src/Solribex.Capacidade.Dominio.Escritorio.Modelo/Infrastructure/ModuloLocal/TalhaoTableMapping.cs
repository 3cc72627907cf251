/*
 * Maps the field table: key idfield, plain columns name, area and boundary, and idsector
 * associated with sector, the last step of the company, farm, sector and field chain in these
 * mappings.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloLocal
{
    public sealed class TalhaoTableMapping : TableMapping
    {
        public string TableName => "field";

        public IEnumerable<ColumnInfo> GetColumns() =>
        [
            new("idfield", IsPrimaryKey: true),
            new("name"),
            new("area"),
            new("boundary"),
            new("idsector")
        ];

        public IEnumerable<ColumnAssociation> GetAssociations() => [new("idsector", "sector", "idsector")];
    }
}
