/*
 * Request record carrying the micro planning and activity key pair.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosTaticos
{
    public sealed record ObterSomaReferenciasContratoTatico(int IdentidadeMicroPlanejamento, int IdentidadeAtividade);
}
