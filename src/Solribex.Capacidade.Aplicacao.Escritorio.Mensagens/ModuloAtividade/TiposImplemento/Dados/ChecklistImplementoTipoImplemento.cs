/*
 * Implement checklist identity and name as nested inside TipoImplemento.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplemento.Dados
{
    public sealed record ChecklistImplementoTipoImplemento(int Identidade, string Nome);
}
