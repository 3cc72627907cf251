/*
 * Implement type identity and name as nested inside TipoImplementoAtividade.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplementoAtividade.Dados
{
    public sealed record TipoImplementoTipoImplementoAtividade(int Identidade, string Nome);
}
