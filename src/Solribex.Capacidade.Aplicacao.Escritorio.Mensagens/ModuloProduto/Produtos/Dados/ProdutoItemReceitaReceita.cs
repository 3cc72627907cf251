/*
 * Product as nested in a recipe item: type, identity and name, with no unit.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.Produtos.Dados
{
    public sealed record ProdutoItemReceitaReceita(TipoProdutoProduto TipoProduto, int Identidade, string Nome);
}
