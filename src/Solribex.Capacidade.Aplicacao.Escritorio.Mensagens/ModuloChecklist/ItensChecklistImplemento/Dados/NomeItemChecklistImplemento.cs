/*
 * Implement checklist item identity and name pair for name listings.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ItensChecklistImplemento.Dados
{
    public sealed record NomeItemChecklistImplemento(int Identidade, string Nome);
}
