/*
 * Maps a joined row to an ItemReceitaReceita without its recipe id. The product part comes from
 * the injected product adapter and the float concentration from the itemrecipe column, matching
 * ItemReceitaComAssociacaoDatabaseAdapter minus the association.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.Produtos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloProduto.Receitas
{
    internal sealed class ItemReceitaDatabaseAdapter : DatabaseToObjectAdapter<ItemReceitaReceita>
    {
        private readonly ProdutoItemReceitaReceitaDatabaseAdapter produtoAdapter;

        public ItemReceitaDatabaseAdapter(ProdutoItemReceitaReceitaDatabaseAdapter produtoAdapter)
        {
            this.produtoAdapter = produtoAdapter;
        }

        public ItemReceitaReceita FromDataReader(MappedDbDataReader reader) =>
            new ItemReceitaReceita(produtoAdapter.FromDataReader(reader), reader.GetFloat("itemrecipe", "concentration"));
    }
}
