/*
 * Lookup keyed by the pair IdentidadeFrenteTrabalho and IdentidadeMicroPlanejamento taken
 * together.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento
{
    public sealed record ObterFrenteTrabalhoMicroPlanejamento(int IdentidadeFrenteTrabalho, int IdentidadeMicroPlanejamento);
}
