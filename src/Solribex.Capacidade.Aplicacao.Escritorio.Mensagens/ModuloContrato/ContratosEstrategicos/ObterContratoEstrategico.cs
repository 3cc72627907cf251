/*
 * Request keyed by planning and activity type identities together.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosEstrategicos
{
    public sealed record ObterContratoEstrategico(int IdentidadePlanejamento, int IdentidadeTipoAtividade);
}
