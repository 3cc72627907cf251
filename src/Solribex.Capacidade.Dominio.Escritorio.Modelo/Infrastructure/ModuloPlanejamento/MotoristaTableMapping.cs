/*
 * Maps the driver table, linking person and vehicle: idperson and idvehicle together are the key,
 * so each person and vehicle pair appears once, with datecreate as the only plain column.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloPlanejamento
{
    public sealed class MotoristaTableMapping : TableMapping
    {
        public string TableName => "driver";

        public IEnumerable<ColumnInfo> GetColumns() =>
        [
            new("idperson", IsPrimaryKey: true),
            new("idvehicle", IsPrimaryKey: true),
            new("datecreate")
        ];

        public IEnumerable<ColumnAssociation> GetAssociations() =>
        [
            new("idperson", "person", "idperson"),
            new("idvehicle", "vehicle", "idvehicle")
        ];
    }
}
