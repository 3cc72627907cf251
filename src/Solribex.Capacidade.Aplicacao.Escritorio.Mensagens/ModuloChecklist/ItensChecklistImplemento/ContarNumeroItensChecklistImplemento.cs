/*
 * Field-less query message; the type alone selects the implement checklist item count.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ItensChecklistImplemento
{
    public sealed record ContarNumeroItensChecklistImplemento;
}
