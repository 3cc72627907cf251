/*
 * Paged query message; page number and size are forwarded unchanged to ObterPagina.
 */
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.FrotasAtividade
{
    public sealed record ObterTodasFrotasAtividade(int NumeroPagina, int TamanhoPagina) : ObterPagina(NumeroPagina, TamanhoPagina);
}
