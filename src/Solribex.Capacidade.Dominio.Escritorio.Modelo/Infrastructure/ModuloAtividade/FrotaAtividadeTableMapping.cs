/*
 * Maps "fleet_activity", which links fleets to activities with "idfleet" and "idactivity" together
 * as the primary key.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloAtividade
{
    public sealed class FrotaAtividadeTableMapping : TableMapping
    {
        public string TableName => "fleet_activity";

        public IEnumerable<ColumnInfo> GetColumns() => [new("idfleet", IsPrimaryKey: true), new("idactivity", IsPrimaryKey: true)];

        /// <summary>
        /// Each id links to the identically named key column of its target table, "activity" or
        /// "fleet".
        /// </summary>
        public IEnumerable<ColumnAssociation> GetAssociations() =>
        [
            new("idactivity", "activity", "idactivity"),
            new("idfleet", "fleet", "idfleet")
        ];
    }
}
