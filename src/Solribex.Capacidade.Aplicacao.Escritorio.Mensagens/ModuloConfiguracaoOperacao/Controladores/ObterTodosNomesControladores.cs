/*
 * Paged request: NumeroPagina and TamanhoPagina pass unchanged to the ObterPagina base record, and
 * no members are added.
 */
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.Controladores
{
    public sealed record ObterTodosNomesControladores(int NumeroPagina, int TamanhoPagina) : ObterPagina(NumeroPagina, TamanhoPagina);
}
