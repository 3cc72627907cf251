/*
 * Converts in both directions for SensorControlador. FromDataReader composes the controller and
 * sensor event adapters over one joined row and adds the name and sensor number. ToDbParameters
 * turns an IdentidadeSensorControlador into the two key parameters used to filter lookups by
 * controller and sensor event.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresControlador.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SensoresControlador
{
    /// <summary>
    /// Adaptador para converter arquivos da base de dados em dados SensorControlador.
    /// </summary>
    internal sealed class SensorControladorDatabaseAdapter
        : DatabaseToObjectAdapter<SensorControlador>,
            ObjectToDatabaseAdapter<IdentidadeSensorControlador>
    {
        /// <summary>
        /// Builds the nested controller part, including its section data.
        /// </summary>
        private readonly ControladorSensorControladorDatabaseAdapter controladorAdapter;
        private readonly EventoSensorSensorControladorDatabaseAdapter eventoSensorAdapter;

        public SensorControladorDatabaseAdapter(
            ControladorSensorControladorDatabaseAdapter controladorAdapter,
            EventoSensorSensorControladorDatabaseAdapter eventoSensorAdapter)
        {
            this.controladorAdapter = controladorAdapter;
            this.eventoSensorAdapter = eventoSensorAdapter;
        }

        /// <summary>
        /// Each nested adapter reads its own aliased columns. This method reads name and
        /// sensor_number without an alias.
        /// </summary>
        public SensorControlador FromDataReader(MappedDbDataReader reader)
        {
            return new SensorControlador(
                controladorAdapter.FromDataReader(reader),
                eventoSensorAdapter.FromDataReader(reader),
                reader.GetString("name"),
                reader.GetInt32("sensor_number"));
        }

        /// <summary>
        /// This is an iterator, so value is not read until the sequence is enumerated. A null value
        /// fails at enumeration, not at the call.
        /// </summary>
        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeSensorControlador value)
        {
            // Both parameters target controller_sensor. Together, idcontroller and idsensorevent
            // form the composite key.
            yield return new DbParameterDefinition("controller_sensor", "idcontroller", value.Controlador);
            yield return new DbParameterDefinition("controller_sensor", "idsensorevent", value.EventoSensor);
        }
    }
}
