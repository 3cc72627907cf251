/*
 * Holds only the implement type and activity identities, with no counts.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplementoAtividade.Dados
{
    public sealed record SomaReferenciasTipoImplementoAtividade(int IdentidadeTipoImplemento, int IdentidadeAtividade);
}
