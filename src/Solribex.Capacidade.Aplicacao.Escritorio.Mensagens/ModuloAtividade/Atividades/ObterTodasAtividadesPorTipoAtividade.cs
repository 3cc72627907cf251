/*
 * Paged query filtered by activity type identity; the paging values are forwarded to the base
 * ObterPagina.
 */
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Atividades
{
    public sealed record ObterTodasAtividadesPorTipoAtividade(int IdentidadeTipoAtividade, int NumeroPagina, int TamanhoPagina) : ObterPagina(NumeroPagina, TamanhoPagina);
}
