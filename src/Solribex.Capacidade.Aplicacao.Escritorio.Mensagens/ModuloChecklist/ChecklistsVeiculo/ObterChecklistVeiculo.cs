/*
 * Query message selecting one vehicle checklist by identity.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ChecklistsVeiculo
{
    public sealed record ObterChecklistVeiculo(int Identidade);
}
