/*
 * Immutable name result keyed by micro planning and activity identities.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosTaticos.Dados
{
    public sealed record NomeContratoTatico(int IdentidadeMicroPlanejamento, int IdentidadeAtividade, string Nome);
}
