/*
 * Paged micro-planning request narrowed to one planning identity; only page number and size reach
 * ObterPagina.
 */
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.MicroPlanejamentos
{
    public sealed record ObterTodosMicroPlanejamentosPorPlanejamento(int IdentidadePlanejamento, int NumeroPagina, int TamanhoPagina) : ObterPagina(NumeroPagina, TamanhoPagina);
}
