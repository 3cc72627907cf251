/*
 * Checklist identity with 64-bit counts of its items and of implement types.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ChecklistsImplemento.Dados
{
    public sealed record SomaReferenciasChecklistImplemento(int Identidade, long NumeroItensChecklistImplemento, long NumeroTiposImplemento);
}
