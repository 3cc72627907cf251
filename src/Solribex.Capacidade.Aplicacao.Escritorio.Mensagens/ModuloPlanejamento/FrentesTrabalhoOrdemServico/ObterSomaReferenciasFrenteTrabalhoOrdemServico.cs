/*
 * Request for SomaReferenciasFrenteTrabalhoOrdemServico using the same two-id key, in the same
 * order.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoOrdemServico
{
    public sealed record ObterSomaReferenciasFrenteTrabalhoOrdemServico(int IdentidadeFrenteTrabalho, int IdentidadeOrdemServico);
}
