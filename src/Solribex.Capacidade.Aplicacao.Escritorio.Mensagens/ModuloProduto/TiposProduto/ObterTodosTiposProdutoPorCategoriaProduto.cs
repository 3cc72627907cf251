/*
 * Paged product-type request narrowed to one category identity; paging values forward to
 * ObterPagina.
 */
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.TiposProduto
{
    public sealed record ObterTodosTiposProdutoPorCategoriaProduto(int IdentidadeCategoriaProduto, int NumeroPagina, int TamanhoPagina) : ObterPagina(NumeroPagina, TamanhoPagina);
}
