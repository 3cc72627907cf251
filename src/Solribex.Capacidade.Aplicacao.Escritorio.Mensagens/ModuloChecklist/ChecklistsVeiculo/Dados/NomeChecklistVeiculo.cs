/*
 * Vehicle checklist identity and name pair for name listings.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ChecklistsVeiculo.Dados
{
    public sealed record NomeChecklistVeiculo(int Identidade, string Nome);
}
