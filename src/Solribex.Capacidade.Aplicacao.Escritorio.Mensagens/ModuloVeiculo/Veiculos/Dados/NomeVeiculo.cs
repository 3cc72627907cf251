/*
 * Identity and name of a vehicle, without nested records.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Veiculos.Dados
{
    public sealed record NomeVeiculo(int Identidade, string Nome);
}
