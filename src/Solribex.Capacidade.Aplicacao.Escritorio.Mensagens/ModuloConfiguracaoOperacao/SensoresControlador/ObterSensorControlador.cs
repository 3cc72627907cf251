/*
 * Request keyed by controller identity and event sensor identity together.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresControlador
{
    public sealed record ObterSensorControlador(int IdentidadeControlador, int IdentidadeEventoSensor);
}
