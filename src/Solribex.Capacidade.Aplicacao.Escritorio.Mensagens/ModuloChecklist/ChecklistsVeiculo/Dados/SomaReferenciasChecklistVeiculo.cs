/*
 * Checklist identity with 64-bit counts of fleets and checklist items.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ChecklistsVeiculo.Dados
{
    public sealed record SomaReferenciasChecklistVeiculo(int Identidade, long NumeroFrotas, long NumeroItensChecklistVeiculo);
}
