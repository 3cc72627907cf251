/*
 * Immutable composite key of micro planning and activity identities.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosTaticos.Dados
{
    public sealed record SomaReferenciasContratoTatico(int IdentidadeMicroPlanejamento, int IdentidadeAtividade);
}
