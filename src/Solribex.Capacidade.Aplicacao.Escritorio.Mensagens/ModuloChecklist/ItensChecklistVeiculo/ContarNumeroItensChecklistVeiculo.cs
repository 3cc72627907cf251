/*
 * Field-less query message; the type alone selects the vehicle checklist item count.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ItensChecklistVeiculo
{
    public sealed record ContarNumeroItensChecklistVeiculo;
}
