/*
 * Implement checklist result with identity and name, compared by value.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ChecklistsImplemento.Dados
{
    public sealed record ChecklistImplemento(int Identidade, string Nome);
}
