/*
 * Field-less request record; all instances are equal to one another by value.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.MicroPlanejamentos
{
    public sealed record ContarNumeroMicroPlanejamentos;
}
