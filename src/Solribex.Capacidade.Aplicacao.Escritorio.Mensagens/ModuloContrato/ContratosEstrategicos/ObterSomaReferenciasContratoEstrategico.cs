/*
 * Request record carrying the planning and activity type key pair.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosEstrategicos
{
    public sealed record ObterSomaReferenciasContratoEstrategico(int IdentidadePlanejamento, int IdentidadeTipoAtividade);
}
