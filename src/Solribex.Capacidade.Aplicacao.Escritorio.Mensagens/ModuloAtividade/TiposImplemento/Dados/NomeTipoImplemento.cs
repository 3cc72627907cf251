/*
 * Implement type identity and name pair for name listings.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplemento.Dados
{
    public sealed record NomeTipoImplemento(int Identidade, string Nome);
}
