/*
 * Returns a new Receita with the same id and name but the given items; the original is not
 * modified. The single-recipe handler uses it after loading items.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.Produtos.Dados;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.Receitas.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloProduto.Receitas
{
    internal static class ReceitaExtensions
    {
        public static Receita ComItemsReceita(this Receita receita, ItemReceitaReceita[] items) =>
            new Receita(receita.Identidade, receita.Nome, items);
    }
}
