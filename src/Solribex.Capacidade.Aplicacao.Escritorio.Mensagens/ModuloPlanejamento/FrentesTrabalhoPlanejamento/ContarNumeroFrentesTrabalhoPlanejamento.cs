/*
 * Field-less request record; every instance compares equal by value.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoPlanejamento
{
    public sealed record ContarNumeroFrentesTrabalhoPlanejamento;
}
