/*
 * Holds the identity wrapper used as the lookup key for product categories, and the adapters that
 * read category name rows and category reference-count rows. Unlike
 * CategoriaProdutoDatabaseAdapter, these adapters read column names without a table qualifier.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.CategoriasProduto.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloProduto.CategoriasProduto
{
    #region Database types

    /// <summary>
    /// Wraps the integer category id, so queries keyed by category take a distinct type rather than
    /// a bare int.
    /// </summary>
    internal sealed class IdentidadeCategoriaProduto
    {
        public IdentidadeCategoriaProduto(int valor) => Valor = valor;

        public int Valor { get; }
    }

    #endregion

    #region Database Adapters

    internal sealed class NomeCategoriaProdutoDatabaseAdapter : DatabaseToObjectAdapter<NomeCategoriaProduto>
    {
        /// <summary>
        /// The name is read with GetNotNullString here, while the full category adapter reads the
        /// same column with GetString.
        /// </summary>
        public NomeCategoriaProduto FromDataReader(MappedDbDataReader reader) => new NomeCategoriaProduto(
            id: reader.GetInt32("idproductcategory"),
            nome: reader.GetNotNullString("name"));
    }

    internal sealed class SomaReferenciasCategoriaProdutoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasCategoriaProduto>
    {
        /// <summary>
        /// The count is read as a 64-bit value from count_producttype, so the query must produce
        /// that column alias alongside idproductcategory.
        /// </summary>
        public SomaReferenciasCategoriaProduto FromDataReader(MappedDbDataReader reader) => new SomaReferenciasCategoriaProduto(
            idCategoria: reader.GetInt32("idproductcategory"),
            somaReferencias: reader.GetInt64("count_producttype"));
    }

    #endregion
}
