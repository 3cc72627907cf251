/*
 * Maps "controller_sensor", which assigns sensor events to a controller under a key of both ids,
 * with a name and a "sensor_number" for each pair.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloConfiguracaoOperacao
{
    public sealed class SensorControladorTableMapping : TableMapping
    {
        public string TableName => "controller_sensor";

        public IEnumerable<ColumnInfo> GetColumns() =>
        [
            new("idcontroller", IsPrimaryKey: true),
            new("idsensorevent", IsPrimaryKey: true),
            new("name"),
            new("sensor_number")
        ];

        /// <summary>
        /// Same column shape as the other sensor mappings, here tied to ControladorTableMapping's
        /// "controller" table.
        /// </summary>
        public IEnumerable<ColumnAssociation> GetAssociations() =>
        [
            new("idcontroller", "controller", "idcontroller"),
            new("idsensorevent", "sensorevent", "idsensorevent")
        ];
    }
}
