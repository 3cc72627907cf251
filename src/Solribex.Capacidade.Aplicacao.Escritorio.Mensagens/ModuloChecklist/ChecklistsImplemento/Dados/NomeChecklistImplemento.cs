/*
 * Implement checklist identity and name pair for name listings.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ChecklistsImplemento.Dados
{
    public sealed record NomeChecklistImplemento(int Identidade, string Nome);
}
