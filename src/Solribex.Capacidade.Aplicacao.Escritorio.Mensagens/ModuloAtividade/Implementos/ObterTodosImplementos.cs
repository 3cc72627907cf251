/*
 * Paged query message; page number and size are forwarded to the base ObterPagina.
 */
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Implementos
{
    public sealed record ObterTodosImplementos(int NumeroPagina, int TamanhoPagina) : ObterPagina(NumeroPagina, TamanhoPagina);
}
