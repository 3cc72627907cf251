/*
 * Identity and name of the category nested in a product type.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.TiposProduto.Dados
{
    public sealed record CategoriaProdutoTipoProduto(int Identidade, string Nome);
}
