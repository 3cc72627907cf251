/*
 * Names-only paging request with the same shape as ObterTodasTiposEventoSensor, told apart by its
 * type.
 */
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoSensor
{
    public sealed record ObterTodosNomesTiposEventoSensor(int NumeroPagina, int TamanhoPagina) : ObterPagina(NumeroPagina, TamanhoPagina);
}
