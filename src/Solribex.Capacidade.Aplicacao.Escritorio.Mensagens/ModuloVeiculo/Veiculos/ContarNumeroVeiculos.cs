/*
 * Field-less request record with no parameters; all instances are equal.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Veiculos
{
    public sealed record ContarNumeroVeiculos;
}
