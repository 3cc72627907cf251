/*
 * Field-less request record; instances carry nothing and compare equal.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.RegistrosFrenteTrabalhoVeiculo
{
    public sealed record ContarNumeroRegistrosFrenteTrabalhoVeiculo;
}
