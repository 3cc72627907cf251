/*
 * Implement type identity with 64-bit counts of implements and implement-type-activity links.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplemento.Dados
{
    public sealed record SomaReferenciasTipoImplemento(int Identidade, long NumeroImplementos, long NumeroTiposImplementoAtividade);
}
