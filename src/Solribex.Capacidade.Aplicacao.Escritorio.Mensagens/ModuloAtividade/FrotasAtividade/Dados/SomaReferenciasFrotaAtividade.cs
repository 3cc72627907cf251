/*
 * Holds only the two linked identities, fleet then activity, with no counts.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.FrotasAtividade.Dados
{
    public sealed record SomaReferenciasFrotaAtividade(int IdentidadeFrota, int IdentidadeAtividade);
}
