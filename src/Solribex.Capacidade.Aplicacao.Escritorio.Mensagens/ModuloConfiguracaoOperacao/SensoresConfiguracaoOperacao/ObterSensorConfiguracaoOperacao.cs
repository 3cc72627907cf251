/*
 * Request keyed by configuration identity and event sensor identity together.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao
{
    public sealed record ObterSensorConfiguracaoOperacao(int IdentidadeConfiguracaoOperacao, int EventoSensor);
}
