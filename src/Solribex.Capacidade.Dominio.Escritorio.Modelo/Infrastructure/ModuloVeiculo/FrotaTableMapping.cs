/*
 * Maps the fleet table: key idfleet, a name, and idvehiclechecklist associated with
 * vehiclechecklist; vehicle rows point to fleet through idfleet.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloVeiculo
{
    public sealed class FrotaTableMapping : TableMapping
    {
        public string TableName => "fleet";

        public IEnumerable<ColumnInfo> GetColumns() => [new("idfleet", IsPrimaryKey: true), new("name"), new("idvehiclechecklist")];

        public IEnumerable<ColumnAssociation> GetAssociations() => [new("idvehiclechecklist", "vehiclechecklist", "idvehiclechecklist")];
    }
}
