/*
 * Paging request with no fields of its own; NumeroPagina and TamanhoPagina are forwarded unchanged
 * to ObterPagina.
 */
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.Turnos
{
    public sealed record ObterTodosTurnos(int NumeroPagina, int TamanhoPagina) : ObterPagina(NumeroPagina, TamanhoPagina);
}
