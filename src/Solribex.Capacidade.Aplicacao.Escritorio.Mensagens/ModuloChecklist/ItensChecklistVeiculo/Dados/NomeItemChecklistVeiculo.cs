/*
 * Vehicle checklist item identity and name pair for name listings.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ItensChecklistVeiculo.Dados
{
    public sealed record NomeItemChecklistVeiculo(int Identidade, string Nome);
}
