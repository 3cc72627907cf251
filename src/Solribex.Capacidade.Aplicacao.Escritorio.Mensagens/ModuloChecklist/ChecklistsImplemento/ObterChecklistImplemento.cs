/*
 * Query message selecting one implement checklist by identity.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ChecklistsImplemento
{
    public sealed record ObterChecklistImplemento(int Identidade);
}
