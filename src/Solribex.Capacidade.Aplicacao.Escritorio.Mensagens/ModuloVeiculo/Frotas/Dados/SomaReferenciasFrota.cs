/*
 * Reference totals for one fleet: activity fleets, responsible persons and vehicles.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Frotas.Dados
{
    public sealed record SomaReferenciasFrota(int Identidade, long NumeroFrotasAtividade, long NumeroResponsaveis, long NumeroVeiculos);
}
