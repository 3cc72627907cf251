/*
 * Paged query message over implement-operation links; the paging values go unchanged to
 * ObterPagina.
 */
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.ImplementosOperacao
{
    public sealed record ObterTodasImplementosOperacao(int NumeroPagina, int TamanhoPagina) : ObterPagina(NumeroPagina, TamanhoPagina);
}
