/*
 * Activity type result with identity and name, compared by value.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposAtividade.Dados
{
    public sealed record TipoAtividade(int Identidade, string Nome);
}
