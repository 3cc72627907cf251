/*
 * Request for SomaReferenciasFrenteTrabalhoMicroPlanejamento using the same two-id key, in the
 * same order.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento
{
    public sealed record ObterSomaReferenciasFrenteTrabalhoMicroPlanejamento(int IdentidadeFrenteTrabalho, int IdentidadeMicroPlanejamento);
}
