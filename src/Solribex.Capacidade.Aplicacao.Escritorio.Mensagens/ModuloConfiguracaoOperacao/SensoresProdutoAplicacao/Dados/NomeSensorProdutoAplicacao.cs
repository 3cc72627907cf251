/*
 * Immutable name result keyed by product and event sensor identities.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao.Dados
{
    public sealed record NomeSensorProdutoAplicacao(int IdentidadeProdutoAplicacao, int IdentidadeEventoSensor, string Nome);
}
