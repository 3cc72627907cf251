/*
 * Field-less query message; the type alone selects the implement checklist count.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ChecklistsImplemento
{
    public sealed record ContarNumeroChecklistsImplemento;
}
