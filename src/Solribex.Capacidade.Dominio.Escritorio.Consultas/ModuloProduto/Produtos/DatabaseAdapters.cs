/*
 * Maps product rows and product reference counts from the database, and builds product identity
 * parameters. A full Produto is assembled from one joined row by a chain of adapters.
 * ProdutoDatabaseAdapter reads the product columns and hands the product type to
 * TipoProdutoProdutoDatabaseAdapter, which in turn hands the category to
 * CategoriaProdutoTipoProdutoDatabaseAdapter. The adapters are linked through constructor
 * parameters, so each level reads its own columns from the same reader.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.Produtos.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloProduto.TiposProduto;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloProduto.Produtos
{
    #region Database types

    /// <summary>
    /// Wraps the integer product id so ProdutoDatabaseAdapter can turn it into the idproduct
    /// parameter.
    /// </summary>
    internal sealed class IdentidadeProduto
    {
        public IdentidadeProduto(int valor)
        {
            Valor = valor;
        }

        public int Valor { get; }
    }

    #endregion

    #region Database Adapters

    internal sealed class NomeProdutoDatabaseAdapter : DatabaseToObjectAdapter<NomeProduto>
    {
        /// <summary>
        /// Reads the idproduct and name columns without a table qualifier, matching a names-only
        /// result set.
        /// </summary>
        public NomeProduto FromDataReader(MappedDbDataReader reader) => new NomeProduto(
            id: reader.GetInt32("idproduct"),
            nome: reader.GetNotNullString("name"));
    }

    internal sealed class ProdutoDatabaseAdapter : DatabaseToObjectAdapter<Produto>, ObjectToDatabaseAdapter<IdentidadeProduto>
    {
        private readonly TipoProdutoProdutoDatabaseAdapter tipoProdutoAdapter;

        public ProdutoDatabaseAdapter(TipoProdutoProdutoDatabaseAdapter tipoProdutoAdapter)
        {
            this.tipoProdutoAdapter = tipoProdutoAdapter;
        }

        /// <summary>
        /// The nested product type is read first, from the same row. The product columns are then
        /// read qualified by the product table, which keeps them apart from the joined type's own
        /// id and name columns.
        /// </summary>
        public Produto FromDataReader(MappedDbDataReader reader) => new Produto(
            tipoProduto: tipoProdutoAdapter.FromDataReader(reader),
            id:   reader.GetInt32("product", "idproduct"),
            nome: reader.GetNotNullString("product", "name"),
            unidade: reader.GetNotNullString("product", "unit"));

        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeProduto value)
        {
            // Yields a single parameter, product.idproduct, set to the wrapped id.
            yield return new DbParameterDefinition("product", "idproduct", value.Valor);
        }
    }

    internal sealed class SomaReferenciasProdutoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasProduto>
    {
        /// <summary>
        /// The reference count comes as a 64-bit value from count_itemrecipe, next to idproduct.
        /// </summary>
        public SomaReferenciasProduto FromDataReader(MappedDbDataReader reader) => new SomaReferenciasProduto(
            idProduto: reader.GetInt32("idproduct"),
            somaReferencias: reader.GetInt64("count_itemrecipe"));
    }

    internal sealed class TipoProdutoProdutoDatabaseAdapter : DatabaseToObjectAdapter<TipoProdutoProduto>
    {
        /// <summary>
        /// Computed once for the class from the producttype and product names, and the product type
        /// columns are read under this alias rather than the plain table name.
        /// </summary>
        private static readonly string TableAlias = "producttype".GetTableAlias("product");

        private readonly CategoriaProdutoTipoProdutoDatabaseAdapter categoriaProdutoAdapter;

        public TipoProdutoProdutoDatabaseAdapter(CategoriaProdutoTipoProdutoDatabaseAdapter categoriaProdutoAdapter)
        {
            this.categoriaProdutoAdapter = categoriaProdutoAdapter;
        }

        /// <summary>
        /// The category is read first through its adapter, then the type id and name under the
        /// alias. The name uses GetString, not the GetNotNullString used for the product name.
        /// </summary>
        public TipoProdutoProduto FromDataReader(MappedDbDataReader reader) => new TipoProdutoProduto(
            categoriaProduto: categoriaProdutoAdapter.FromDataReader(reader),
            id: reader.GetInt32(TableAlias, "idproducttype"),
            nome: reader.GetString(TableAlias, "name"));
    }

    #endregion
}
