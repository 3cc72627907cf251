/*
 * Immutable record holding an identity, its nested operation configuration reference, and a name.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao.Dados
{
    public sealed record ProdutoAplicacao(int Identidade, ConfiguracaoOperacaoProdutoAplicacao ConfiguracaoOperacao, string Nome);
}
