/*
 * Paging request; NumeroPagina and TamanhoPagina flow unchanged into the ObterPagina base
 * constructor.
 */
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosAlarme
{
    public sealed record ObterTodosEventosAlarme(int NumeroPagina, int TamanhoPagina) : ObterPagina(NumeroPagina, TamanhoPagina);
}
