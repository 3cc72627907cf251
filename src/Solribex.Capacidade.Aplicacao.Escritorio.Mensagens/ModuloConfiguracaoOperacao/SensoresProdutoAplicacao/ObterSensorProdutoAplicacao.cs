/*
 * Request keyed by product and event sensor identities together.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao
{
    public sealed record ObterSensorProdutoAplicacao(int IdentidadeProdutoAplicacao, int IdentidadeEventoSensor);
}
