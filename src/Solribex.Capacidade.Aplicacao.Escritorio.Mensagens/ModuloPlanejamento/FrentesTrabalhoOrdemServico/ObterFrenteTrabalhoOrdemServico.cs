/*
 * Lookup keyed by the pair IdentidadeFrenteTrabalho and IdentidadeOrdemServico.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoOrdemServico
{
    public sealed record ObterFrenteTrabalhoOrdemServico(int IdentidadeFrenteTrabalho, int IdentidadeOrdemServico);
}
