/*
 * Activity type identity and name pair for name listings.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposAtividade.Dados
{
    public sealed record NomeTipoAtividade(int Identidade, string Nome);
}
