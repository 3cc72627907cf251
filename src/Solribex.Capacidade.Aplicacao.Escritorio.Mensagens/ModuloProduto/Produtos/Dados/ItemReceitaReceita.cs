/*
 * Recipe item: a product plus its concentration as a single-precision float.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.Produtos.Dados
{
    public sealed record ItemReceitaReceita(ProdutoItemReceitaReceita Produto, float Concentracao);
}
