/*
 * Carries only the item identity; it holds no reference counts.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ItensChecklistImplemento.Dados
{
    public sealed record SomaReferenciasItemChecklistImplemento(int Identidade);
}
