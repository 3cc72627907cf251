/*
 * Product type with its nested category, identity and name.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.TiposProduto.Dados
{
    public sealed record TipoProduto(CategoriaProdutoTipoProduto CategoriaProduto, int Identidade, string Nome);
}
