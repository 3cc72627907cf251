/*
 * Carries only the item identity; it holds no reference counts.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ItensChecklistVeiculo.Dados
{
    public sealed record SomaReferenciasItemChecklistVeiculo(int Identidade);
}
