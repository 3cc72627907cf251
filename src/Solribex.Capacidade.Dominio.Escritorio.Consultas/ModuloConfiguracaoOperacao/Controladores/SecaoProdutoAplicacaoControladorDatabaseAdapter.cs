/*
 * Builds the SecaoProdutoAplicacaoControlador part of a controller row. The nested product
 * application is read by ProdutoAplicacaoSecaoProdutoAplicacaoDatabaseAdapter from the same row,
 * and the section id is read under a table alias.
 */
using System.Diagnostics.CodeAnalysis;

using Solribex.Infrastructure.Database.Sql;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.Controladores.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.Controladores
{
    [SuppressMessage(
        "StyleCop.CSharp.DocumentationRules",
        "SA1649:File name should match first type name",
        Justification = "Entity class and its DatabaseToObjectAdapter share a name.")]
    internal sealed class SecaoProdutoAplicacaoControladorDatabaseAdapter : DatabaseToObjectAdapter<SecaoProdutoAplicacaoControlador>
    {
        public SecaoProdutoAplicacaoControladorDatabaseAdapter(ProdutoAplicacaoSecaoProdutoAplicacaoDatabaseAdapter produtoAplicacaoAdapter)
        {
            this.produtoAplicacaoAdapter = produtoAplicacaoAdapter;
        }

        public SecaoProdutoAplicacaoControlador FromDataReader(MappedDbDataReader reader)
        {
            // idproductapplicationsection is qualified by TableAlias rather than read by its bare
            // name, so it resolves to the product_application_section table as joined for
            // controller.
            return new SecaoProdutoAplicacaoControlador(
                this.produtoAplicacaoAdapter.FromDataReader(reader),
                reader.GetInt32(TableAlias, "idproductapplicationsection"));
        }

        private readonly ProdutoAplicacaoSecaoProdutoAplicacaoDatabaseAdapter produtoAplicacaoAdapter;
        /// <summary>
        /// Computed once for the type from the table name and the controller context, and the
        /// aliased read above depends on this matching the alias the query uses.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("product_application_section", "controller");
    }
}
