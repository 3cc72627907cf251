/*
 * Turns one row of a product-type query into the category linked to that product type. It reads
 * the category id and name from the productcategory columns, under the alias that table gets when
 * joined from producttype.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.TiposProduto.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloProduto.TiposProduto
{
    internal sealed class CategoriaProdutoTipoProdutoDatabaseAdapter : DatabaseToObjectAdapter<CategoriaProdutoTipoProduto>
    {
        private static readonly string TableAlias = TableAliasing.GetTableAlias("productcategory", "producttype");

        public CategoriaProdutoTipoProduto FromDataReader(MappedDbDataReader reader)
        {
            return new CategoriaProdutoTipoProduto(reader.GetInt32(TableAlias, "idproductcategory"), reader.GetString(TableAlias, "name"));
        }
    }
}
