/*
 * Immutable identity and name pair, compared by value like any record.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao.Dados
{
    public sealed record NomeProdutoAplicacao(int Identidade, string Nome);
}
