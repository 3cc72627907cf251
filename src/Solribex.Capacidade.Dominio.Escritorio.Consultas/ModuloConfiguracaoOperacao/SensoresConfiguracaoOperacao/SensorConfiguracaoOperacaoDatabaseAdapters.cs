/*
 * Maps rows to SensorConfiguracaoOperacao and its related types, and maps the composite identity
 * back to query parameters. The full adapter composes two injected adapters, one for the
 * configuration part and one for the EventoSensorSensorConfiguracaoOperacao part. The event
 * adapter itself delegates the event type to TipoEventoSensorEventoSensorDatabaseAdapter, and all
 * of them read the same reader row. The identity here holds two integers, so ToDbParameters yields
 * two definitions rather than one.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao
{
    using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao.Dados;
    using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.EventosSensor;
    using Solribex.Infrastructure.Database.DataTransfer;
    using Solribex.Infrastructure.Database.Sql;
    using System.Collections.Generic;

    internal sealed class EventoSensorSensorConfiguracaoOperacaoDatabaseAdapter : DatabaseToObjectAdapter<EventoSensorSensorConfiguracaoOperacao>
    {
        /// <summary>
        /// Computed once from the sensorevent and opeartion_configuration_sensor table names. Both
        /// event columns are read through it, while the full adapter reads its own name column
        /// unqualified.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("sensorevent", "opeartion_configuration_sensor");

        private readonly TipoEventoSensorEventoSensorDatabaseAdapter tipoEventoAdapter;

        public EventoSensorSensorConfiguracaoOperacaoDatabaseAdapter(TipoEventoSensorEventoSensorDatabaseAdapter tipoEventoAdapter)
        {
            this.tipoEventoAdapter = tipoEventoAdapter;
        }

        public EventoSensorSensorConfiguracaoOperacao FromDataReader(MappedDbDataReader reader)
        {
            // The event type comes from the injected adapter on the same row; the id and name are
            // read through the alias.
            return new EventoSensorSensorConfiguracaoOperacao(
                tipoEvento: this.tipoEventoAdapter.FromDataReader(reader),
                id: reader.GetInt32(TableAlias, "idsensorevent"),
                nome: reader.GetString(TableAlias, "name"));
        }
    }

    /// <summary>
    /// Composite key of a configuration id and a sensor event id; both values become parameters in
    /// ToDbParameters.
    /// </summary>
    internal sealed class IdentidadeSensorConfiguracaoOperacao
    {
        public IdentidadeSensorConfiguracaoOperacao(int configuracaoOperacao, int eventoSensor)
        {
            this.ConfiguracaoOperacao = configuracaoOperacao;
            this.EventoSensor = eventoSensor;
        }

        public int ConfiguracaoOperacao { get; }

        public int EventoSensor { get; }
    }

    internal sealed class NomeSensorConfiguracaoOperacaoDatabaseAdapter : DatabaseToObjectAdapter<NomeSensorConfiguracaoOperacao>
    {
        public NomeSensorConfiguracaoOperacao FromDataReader(MappedDbDataReader reader)
        {
            // Reads the two key columns and the name by bare name, with GetNotNullString for the
            // name.
            return new NomeSensorConfiguracaoOperacao(
                idConfiguracaoOperacao: reader.GetInt32("idoperationconfiguration"),
                idEventoSensor: reader.GetInt32("idsensorevent"),
                nomeEventoSensor: reader.GetNotNullString("name"));
        }
    }

    internal sealed class SensorConfiguracaoOperacaoDatabaseAdapter : DatabaseToObjectAdapter<SensorConfiguracaoOperacao>,
        ObjectToDatabaseAdapter<IdentidadeSensorConfiguracaoOperacao>
    {
        private readonly ConfiguracaoOperacaoSensorConfiguracaoOperacaoDatabaseAdapter configuracaoAdapter;
        private readonly EventoSensorSensorConfiguracaoOperacaoDatabaseAdapter eventoSensorAdapter;

        public SensorConfiguracaoOperacaoDatabaseAdapter(ConfiguracaoOperacaoSensorConfiguracaoOperacaoDatabaseAdapter configuracaoAdapter,
            EventoSensorSensorConfiguracaoOperacaoDatabaseAdapter eventoSensorAdapter)
        {
            this.configuracaoAdapter = configuracaoAdapter;
            this.eventoSensorAdapter = eventoSensorAdapter;
        }

        public SensorConfiguracaoOperacao FromDataReader(MappedDbDataReader reader)
        {
            // The configuration and event parts come from the injected adapters; name and
            // sensor_number are read unqualified.
            return new SensorConfiguracaoOperacao(
                configuracaoOperacao: this.configuracaoAdapter.FromDataReader(reader),
                eventoSensor: this.eventoSensorAdapter.FromDataReader(reader),
                nome: reader.GetString("name"),
                numeroSensor: reader.GetInt32("sensor_number"));
        }

        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeSensorConfiguracaoOperacao value)
        {
            // Yields configuration first, then event. For example, ConfiguracaoOperacao 3 and
            // EventoSensor 12 give (opeartion_configuration_sensor, idoperationconfiguration, 3)
            // followed by (opeartion_configuration_sensor, idsensorevent, 12).
            yield return new DbParameterDefinition("opeartion_configuration_sensor", "idoperationconfiguration", value.ConfiguracaoOperacao);
            yield return new DbParameterDefinition("opeartion_configuration_sensor", "idsensorevent", value.EventoSensor);
        }
    }

    internal sealed class SomaReferenciasSensorConfiguracaoOperacaoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasSensorConfiguracaoOperacao>
    {
        public SomaReferenciasSensorConfiguracaoOperacao FromDataReader(MappedDbDataReader reader)
        {
            // Reads only the two key columns and no count columns, unlike the section
            // reference-sum adapter.
            return new SomaReferenciasSensorConfiguracaoOperacao(
                idConfiguracaoOperacao: reader.GetInt32("idoperationconfiguration"),
                idEventoSensor: reader.GetInt32("idsensorevent"));
        }
    }
}
