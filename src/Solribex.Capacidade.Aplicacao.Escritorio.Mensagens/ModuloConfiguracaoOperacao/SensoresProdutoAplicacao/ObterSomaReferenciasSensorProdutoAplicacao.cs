/*
 * Request record holding the product and event sensor key pair.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao
{
    public sealed record ObterSomaReferenciasSensorProdutoAplicacao(int IdentidadeProdutoAplicacao, int IdentidadeEventoSensor);
}
