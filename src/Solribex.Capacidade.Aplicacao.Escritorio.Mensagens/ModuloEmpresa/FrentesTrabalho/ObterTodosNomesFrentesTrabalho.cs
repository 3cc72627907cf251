/*
 * Paging request with the same shape as ObterTodasFrentesTrabalho and told apart only by its type;
 * both page values go to ObterPagina.
 */
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.FrentesTrabalho
{
    public sealed record ObterTodosNomesFrentesTrabalho(int NumeroPagina, int TamanhoPagina) : ObterPagina(NumeroPagina, TamanhoPagina);
}
