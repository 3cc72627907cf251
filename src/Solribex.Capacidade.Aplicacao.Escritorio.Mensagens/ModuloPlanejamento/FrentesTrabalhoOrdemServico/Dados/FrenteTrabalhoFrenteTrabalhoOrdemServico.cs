/*
 * FrenteTrabalho summary made of Identidade and Nome, compared by value.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoOrdemServico.Dados
{
    public sealed record FrenteTrabalhoFrenteTrabalhoOrdemServico(int Identidade, string Nome);
}
