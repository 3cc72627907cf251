/*
 * Vehicle checklist result with identity and name, compared by value.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ChecklistsVeiculo.Dados
{
    public sealed record ChecklistVeiculo(int Identidade, string Nome);
}
