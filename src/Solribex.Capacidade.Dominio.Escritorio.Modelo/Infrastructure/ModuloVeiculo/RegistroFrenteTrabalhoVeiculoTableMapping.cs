/*
 * Maps history_workfront_vehicle, which has no plain columns, with idvehicle and idworkfront
 * associated with vehicle and workfront.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloVeiculo
{
    public sealed class RegistroFrenteTrabalhoVeiculoTableMapping : TableMapping
    {
        public string TableName => "history_workfront_vehicle";

        /// <summary>
        /// The row's own id is part of a three-column key, so the same vehicle and work front pair
        /// can recur in rows that differ only in idhistory_workfront_vehicle.
        /// </summary>
        public IEnumerable<ColumnInfo> GetColumns() =>
        [
            new("idhistory_workfront_vehicle", IsPrimaryKey: true),
            new("idworkfront", IsPrimaryKey: true),
            new("idvehicle", IsPrimaryKey: true)
        ];

        public IEnumerable<ColumnAssociation> GetAssociations() =>
        [
            new("idvehicle", "vehicle", "idvehicle"),
            new("idworkfront", "workfront", "idworkfront")
        ];
    }
}
