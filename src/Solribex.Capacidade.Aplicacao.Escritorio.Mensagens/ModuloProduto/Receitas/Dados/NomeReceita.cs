/*
 * Identity and name of a recipe, without its items.
 */
namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.Receitas.Dados
{
    public sealed record NomeReceita(int Identidade, string Nome);
}
