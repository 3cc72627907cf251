/*
 * Composite key of a controller sensor: a controller id plus a sensor event id.
 * ConsultaObterSensorControlador builds one per lookup.
 */
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SensoresControlador
{
    /// <summary>
    /// Chave primária da entidade SensorControlador
    /// </summary>
    internal sealed class IdentidadeSensorControlador
    {
        /// <summary>
        /// Argument order is controller first, then sensor event.
        /// </summary>
        public IdentidadeSensorControlador(int controlador, int eventoSensor)
        {
            Controlador = controlador;
            EventoSensor = eventoSensor;
        }

        public int Controlador { get; }

        public int EventoSensor { get; }
    }
}
