/*
 * Reference total for one product type, counted as NumeroProdutos.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.TiposProduto.Dados
{
    public sealed record SomaReferenciasTipoProduto(int Identidade, long NumeroProdutos);
}
