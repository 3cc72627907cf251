/*
 * Parent checklist identity and name as nested inside ItemChecklistImplemento.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ItensChecklistImplemento.Dados
{
    public sealed record ChecklistImplementoItemChecklistImplemento(int Identidade, string Nome);
}
