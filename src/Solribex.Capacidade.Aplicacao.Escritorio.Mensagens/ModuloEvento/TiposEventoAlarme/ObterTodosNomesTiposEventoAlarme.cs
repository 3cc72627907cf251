/*
 * Names-only paging request with the same shape as ObterTodasTiposEventoAlarme, told apart only by
 * its type.
 */
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoAlarme
{
    public sealed record ObterTodosNomesTiposEventoAlarme(int NumeroPagina, int TamanhoPagina) : ObterPagina(NumeroPagina, TamanhoPagina);
}
