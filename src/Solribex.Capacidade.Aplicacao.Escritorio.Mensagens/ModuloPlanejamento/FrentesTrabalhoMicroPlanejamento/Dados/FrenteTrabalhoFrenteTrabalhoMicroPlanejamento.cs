/*
 * FrenteTrabalho summary made of Identidade and Nome, compared by value.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento.Dados
{
    public sealed record FrenteTrabalhoFrenteTrabalhoMicroPlanejamento(int Identidade, string Nome);
}
