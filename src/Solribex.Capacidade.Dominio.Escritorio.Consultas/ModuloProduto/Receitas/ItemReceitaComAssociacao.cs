/*
 * Pairs a recipe item with the id of the recipe it belongs to. This lets items from one joined
 * query be grouped per recipe, after which the id is dropped.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.Produtos.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloProduto.Receitas
{
    internal sealed class ItemReceitaComAssociacao
    {
        public ItemReceitaComAssociacao(int identidadeReceita, ItemReceitaReceita itemReceita)
        {
            IdentidadeReceita = identidadeReceita;
            ItemReceita = itemReceita;
        }

        public int IdentidadeReceita { get; }
        public ItemReceitaReceita ItemReceita { get; }
    }
}
