/*
 * Request keyed by micro planning and activity identities together.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosTaticos
{
    public sealed record ObterContratoTatico(int IdentidadeMicroPlanejamento, int IdentidadeAtividade);
}
