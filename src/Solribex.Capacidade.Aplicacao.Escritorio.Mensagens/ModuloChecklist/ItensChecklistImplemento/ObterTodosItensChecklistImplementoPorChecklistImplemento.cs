/*
 * Paged query for the items of one implement checklist, chosen by IdentidadeChecklistImplemento;
 * the paging values are forwarded to ObterPagina.
 */
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ItensChecklistImplemento
{
    public sealed record ObterTodosItensChecklistImplementoPorChecklistImplemento(int IdentidadeChecklistImplemento, int NumeroPagina, int TamanhoPagina) : ObterPagina(NumeroPagina, TamanhoPagina);
}
