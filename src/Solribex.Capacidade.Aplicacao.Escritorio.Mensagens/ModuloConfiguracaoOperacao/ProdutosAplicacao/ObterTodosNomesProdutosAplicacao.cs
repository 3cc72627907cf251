/*
 * Paged request whose NumeroPagina and TamanhoPagina go unchanged to the ObterPagina base record.
 */
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao
{
    public sealed record ObterTodosNomesProdutosAplicacao(int NumeroPagina, int TamanhoPagina) : ObterPagina(NumeroPagina, TamanhoPagina);
}
