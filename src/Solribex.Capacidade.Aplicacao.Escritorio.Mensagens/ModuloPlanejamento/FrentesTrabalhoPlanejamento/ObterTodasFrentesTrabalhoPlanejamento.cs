/*
 * Paged request for planning work-front records; page number and size go straight to the
 * ObterPagina base.
 */
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoPlanejamento
{
    public sealed record ObterTodasFrentesTrabalhoPlanejamento(int NumeroPagina, int TamanhoPagina) : ObterPagina(NumeroPagina, TamanhoPagina);
}
