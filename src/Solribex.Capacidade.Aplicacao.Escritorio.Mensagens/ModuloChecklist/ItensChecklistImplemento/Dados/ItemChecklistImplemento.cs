/*
 * Checklist item with its identity and name, and the summary of its parent checklist between them.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ItensChecklistImplemento.Dados
{
    public sealed record ItemChecklistImplemento(int Identidade, ChecklistImplementoItemChecklistImplemento ChecklistImplemento, string Nome);
}
