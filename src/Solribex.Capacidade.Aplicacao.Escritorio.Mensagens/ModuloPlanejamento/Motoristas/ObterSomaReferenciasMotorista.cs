/*
 * Reference request keyed by person and vehicle identity, the same pair as
 * SomaReferenciasMotorista.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Motoristas
{
    public sealed record ObterSomaReferenciasMotorista(int IdentidadePessoa, int IdentidadeVeiculo);
}
