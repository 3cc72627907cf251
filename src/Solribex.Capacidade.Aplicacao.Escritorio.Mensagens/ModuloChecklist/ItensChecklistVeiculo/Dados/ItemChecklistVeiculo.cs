/*
 * Vehicle checklist item with identity, parent checklist summary and name.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ItensChecklistVeiculo.Dados
{
    public sealed record ItemChecklistVeiculo(int Identidade, ChecklistVeiculoItemChecklistVeiculo ChecklistVeiculo, string Nome);
}
