/*
 * Identity and name of the fleet nested in a vehicle.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Veiculos.Dados
{
    public sealed record FrotaVeiculo(int Identidade, string Nome);
}
