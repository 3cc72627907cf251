/*
 * Implement type with identity, name and its linked implement checklist.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplemento.Dados
{
    public sealed record TipoImplemento(int Identidade, string Nome, ChecklistImplementoTipoImplemento ChecklistImplemento);
}
