/*
 * Paging request filtered by IdentidadeBloco; only the page values reach ObterPagina, while the
 * bloco id stays on this record.
 */
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Talhoes
{
    public sealed record ObterTodosTalhoesPorBloco(int IdentidadeBloco, int NumeroPagina, int TamanhoPagina) : ObterPagina(NumeroPagina, TamanhoPagina);
}
