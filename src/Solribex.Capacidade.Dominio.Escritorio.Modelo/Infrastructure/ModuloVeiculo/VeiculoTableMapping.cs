/*
 * Maps the vehicle table: key idvehicle, descriptive columns, telemetry interval and
 * stop-detection settings as plain columns, and idcompany, idfleet and idworkfront as the three
 * columns tied to other tables.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloVeiculo
{
    public sealed class VeiculoTableMapping : TableMapping
    {
        public string TableName => "vehicle";

        public IEnumerable<ColumnInfo> GetColumns() =>
        [
            new("idvehicle", IsPrimaryKey: true),
            new("name"),
            new("horsepower"),
            new("brand"),
            new("model"),
            new("width"),
            new("send_telemetry_interval"),
            new("register_telemetry_interval"),
            new("time_to_enter_stop"),
            new("time_to_exit_stop"),
            new("minimum_speed_to_enter_stop"),
            new("idcompany"),
            new("idfleet"),
            new("idworkfront")
        ];

        /// <summary>
        /// These associations make vehicle a dependent of company, fleet and workfront, while
        /// driver and history_workfront_vehicle in turn name vehicle as their parent.
        /// </summary>
        public IEnumerable<ColumnAssociation> GetAssociations() =>
        [
            new("idcompany", "company", "idcompany"),
            new("idfleet", "fleet", "idfleet"),
            new("idworkfront", "workfront", "idworkfront")
        ];
    }
}
