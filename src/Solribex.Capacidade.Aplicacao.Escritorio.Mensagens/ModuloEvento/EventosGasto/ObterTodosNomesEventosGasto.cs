/*
 * Names-only paging request, shaped exactly like ObterTodosEventosGasto and told apart by its
 * type.
 */
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosGasto
{
    public sealed record ObterTodosNomesEventosGasto(int NumeroPagina, int TamanhoPagina) : ObterPagina(NumeroPagina, TamanhoPagina);
}
