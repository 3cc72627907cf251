/*
 * Immutable record combining controller and event sensor references, a name and a sensor number.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresControlador.Dados
{
    public sealed record SensorControlador(ControladorSensorControlador Controlador, EventoSensorSensorControlador EventoSensor, string Nome, int NumeroSensor);
}
