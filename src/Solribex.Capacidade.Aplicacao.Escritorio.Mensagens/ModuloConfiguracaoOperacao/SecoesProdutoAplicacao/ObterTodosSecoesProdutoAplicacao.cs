/*
 * Paged request; NumeroPagina and TamanhoPagina go unchanged to the ObterPagina base record.
 */
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao
{
    public sealed record ObterTodosSecoesProdutoAplicacao(int NumeroPagina, int TamanhoPagina) : ObterPagina(NumeroPagina, TamanhoPagina);
}
