/*
 * Identity and name of the company nested in a vehicle.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Veiculos.Dados
{
    public sealed record EmpresaVeiculo(int Identidade, string Nome);
}
