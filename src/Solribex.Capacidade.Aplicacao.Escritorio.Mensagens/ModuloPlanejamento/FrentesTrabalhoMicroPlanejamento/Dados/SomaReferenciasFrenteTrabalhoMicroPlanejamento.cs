/*
 * Result keyed by the pair IdentidadeFrenteTrabalho and IdentidadeMicroPlanejamento, with no count
 * fields.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento.Dados
{
    public sealed record SomaReferenciasFrenteTrabalhoMicroPlanejamento(int IdentidadeFrenteTrabalho, int IdentidadeMicroPlanejamento);
}
