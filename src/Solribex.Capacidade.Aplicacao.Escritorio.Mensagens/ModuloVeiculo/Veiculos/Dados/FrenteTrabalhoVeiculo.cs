/*
 * Identity and name of the work front nested in a vehicle.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Veiculos.Dados
{
    public sealed record FrenteTrabalhoVeiculo(int Identidade, string Nome);
}
