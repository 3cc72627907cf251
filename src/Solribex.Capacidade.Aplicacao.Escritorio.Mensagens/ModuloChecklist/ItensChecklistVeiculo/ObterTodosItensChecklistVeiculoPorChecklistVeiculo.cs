/*
 * Paged query for the items of one vehicle checklist, chosen by IdentidadeChecklistVeiculo; the
 * paging values pass to ObterPagina.
 */
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ItensChecklistVeiculo
{
    public sealed record ObterTodosItensChecklistVeiculoPorChecklistVeiculo(int IdentidadeChecklistVeiculo, int NumeroPagina, int TamanhoPagina) : ObterPagina(NumeroPagina, TamanhoPagina);
}
