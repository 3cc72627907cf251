/*
 * Parent vehicle checklist identity and name as nested inside ItemChecklistVeiculo.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ItensChecklistVeiculo.Dados
{
    public sealed record ChecklistVeiculoItemChecklistVeiculo(int Identidade, string Nome);
}
