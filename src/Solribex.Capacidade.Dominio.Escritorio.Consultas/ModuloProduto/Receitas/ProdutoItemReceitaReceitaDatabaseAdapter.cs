/*
 * Reads the product part of a recipe item row. The product type is delegated to the injected type
 * adapter. The id and name come from columns under the table alias for product as joined from
 * itemrecipe.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.Produtos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloProduto.Receitas
{
    internal sealed class ProdutoItemReceitaReceitaDatabaseAdapter : DatabaseToObjectAdapter<ProdutoItemReceitaReceita>
    {
        /// <summary>
        /// Computed once for the type, so individual reads never rebuild the alias string.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("product", "itemrecipe");
        private readonly Produtos.TipoProdutoProdutoDatabaseAdapter tipoProdutoAdapter;

        public ProdutoItemReceitaReceitaDatabaseAdapter(Produtos.TipoProdutoProdutoDatabaseAdapter tipoProdutoAdapter)
        {
            this.tipoProdutoAdapter = tipoProdutoAdapter;
        }

        public ProdutoItemReceitaReceita FromDataReader(MappedDbDataReader reader) =>
            new ProdutoItemReceitaReceita(
                tipoProdutoAdapter.FromDataReader(reader),
                reader.GetInt32(TableAlias, "idproduct"),
                reader.GetString(TableAlias, "name"));
    }
}
