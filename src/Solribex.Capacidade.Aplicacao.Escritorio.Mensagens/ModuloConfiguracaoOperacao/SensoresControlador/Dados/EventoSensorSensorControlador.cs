/*
 * Immutable record of event type, identity and name, mirroring the class used for configuration
 * sensors.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosSensor.Dados;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresControlador.Dados
{
    public sealed record EventoSensorSensorControlador(TipoEventoSensorEventoSensor TipoEvento, int Identidade, string Nome);
}
