/*
 * Lookup request for one recipe by identity.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.Receitas
{
    public sealed record ObterReceita(int Identidade);
}
