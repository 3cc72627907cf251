/*
 * Result keyed by the pair IdentidadeFrenteTrabalho and IdentidadeOrdemServico, with no count
 * fields.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoOrdemServico.Dados
{
    public sealed record SomaReferenciasFrenteTrabalhoOrdemServico(int IdentidadeFrenteTrabalho, int IdentidadeOrdemServico);
}
