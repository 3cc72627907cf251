/*
 * Query message selecting one implement checklist item by identity.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ItensChecklistImplemento
{
    public sealed record ObterItemChecklistImplemento(int Identidade);
}
