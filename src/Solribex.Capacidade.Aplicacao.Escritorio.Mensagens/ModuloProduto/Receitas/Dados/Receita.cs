/*
 * Recipe with its item array; ItemReceitaReceita comes from the Produtos.Dados namespace imported
 * above.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.Produtos.Dados;

namespace Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.Receitas.Dados
{
    public sealed record Receita(int Identidade, string Nome, ItemReceitaReceita[] ItensReceita);
}
