/*
 * Maps the table named "opeartion_configuration_sensor", which attaches sensor events to an
 * operation configuration, giving each pair a name and a "sensor_number".
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloConfiguracaoOperacao
{
    public sealed class SensorConfiguracaoOperacaoTableMapping : TableMapping
    {
        public string TableName => "opeartion_configuration_sensor";

        /// <summary>
        /// The key is configuration plus sensor event, so one configuration can list many sensor
        /// events.
        /// </summary>
        public IEnumerable<ColumnInfo> GetColumns() =>
        [
            new("idoperationconfiguration", IsPrimaryKey: true),
            new("idsensorevent", IsPrimaryKey: true),
            new("name"),
            new("sensor_number")
        ];

        /// <summary>
        /// "operation_configuration" is ConfiguracaoOperacaoTableMapping's table; "sensorevent" is
        /// joined on its own "idsensorevent" column.
        /// </summary>
        public IEnumerable<ColumnAssociation> GetAssociations() =>
        [
            new("idoperationconfiguration", "operation_configuration", "idoperationconfiguration"),
            new("idsensorevent", "sensorevent", "idsensorevent")
        ];
    }
}
