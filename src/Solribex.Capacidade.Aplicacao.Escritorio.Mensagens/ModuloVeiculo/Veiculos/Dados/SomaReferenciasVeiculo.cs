/*
 * Reference totals for one vehicle: drivers and work-front records.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Veiculos.Dados
{
    public sealed record SomaReferenciasVeiculo(int Identidade, long NumeroMotoristas, long NumeroRegistrosFrenteTrabalhoVeiculo);
}
