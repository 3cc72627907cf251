/*
 * Paged query filtered by activity identity; the paging values are forwarded to ObterPagina.
 */
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Operacoes
{
    public sealed record ObterTodasOperacoesPorAtividade(int IdentidadeAtividade, int NumeroPagina, int TamanhoPagina) : ObterPagina(NumeroPagina, TamanhoPagina);
}
