/*
 * Paged product request narrowed to one product-type identity; only paging reaches ObterPagina.
 */
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.Produtos
{
    public sealed record ObterTodosProdutosPorTipoProduto(int IdentidadeTipoProduto, int NumeroPagina, int TamanhoPagina) : ObterPagina(NumeroPagina, TamanhoPagina);
}
