/*
 * Person and vehicle identities that together key a driver's reference result.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Motoristas.Dados
{
    public sealed record SomaReferenciasMotorista(int IdentidadePessoa, int IdentidadeVeiculo);
}
