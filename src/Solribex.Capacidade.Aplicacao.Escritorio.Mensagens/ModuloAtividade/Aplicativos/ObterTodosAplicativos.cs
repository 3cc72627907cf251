/*
 * Paged query message that adds no fields of its own; both values pass straight to the base record
 * ObterPagina.
 */
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Aplicativos
{
    public sealed record ObterTodosAplicativos(int NumeroPagina, int TamanhoPagina) : ObterPagina(NumeroPagina, TamanhoPagina);
}
