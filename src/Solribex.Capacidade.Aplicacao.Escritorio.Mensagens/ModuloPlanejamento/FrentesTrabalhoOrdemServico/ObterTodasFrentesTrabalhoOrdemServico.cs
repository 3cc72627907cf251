/*
 * Paging request with no filter fields; page number and size pass unchanged to the ObterPagina
 * base record.
 */
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoOrdemServico
{
    public sealed record ObterTodasFrentesTrabalhoOrdemServico(int NumeroPagina, int TamanhoPagina) : ObterPagina(NumeroPagina, TamanhoPagina);
}
