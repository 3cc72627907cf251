/*
 * Reads one joined item row into an ItemReceitaComAssociacao. The recipe id and concentration come
 * from itemrecipe columns, and the product part is delegated to the shared product adapter, which
 * reads the same row.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.Produtos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloProduto.Receitas
{
    internal sealed class ItemReceitaComAssociacaoDatabaseAdapter : DatabaseToObjectAdapter<ItemReceitaComAssociacao>
    {
        private readonly ProdutoItemReceitaReceitaDatabaseAdapter produtoAdapter;

        public ItemReceitaComAssociacaoDatabaseAdapter(ProdutoItemReceitaReceitaDatabaseAdapter produtoAdapter)
        {
            this.produtoAdapter = produtoAdapter;
        }

        /// <summary>
        /// This is the same mapping as ItemReceitaDatabaseAdapter, with the recipe id added in
        /// front.
        /// </summary>
        public ItemReceitaComAssociacao FromDataReader(MappedDbDataReader reader) =>
            new ItemReceitaComAssociacao(
                reader.GetInt32("itemrecipe", "idrecipe"),
                new ItemReceitaReceita(produtoAdapter.FromDataReader(reader), reader.GetFloat("itemrecipe", "concentration")));
    }
}
