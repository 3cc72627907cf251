/*
 * Paged request filtered by planning and activity type identities; only the last two values reach
 * the ObterPagina base.
 */
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosTaticos
{
    public sealed record ObterTodosContratosTaticosPorContratoEstrategico(int IdentidadePlanejamento, int IdentidadeTipoAtividade, int NumeroPagina, int TamanhoPagina) : ObterPagina(NumeroPagina, TamanhoPagina);
}
