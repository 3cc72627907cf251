/*
 * Reads the product-application part of a product-application sensor row. A configuration adapter
 * reads its own data from the same row first. The product-application id is then taken from a
 * column qualified by the alias for product_application as joined under
 * application_product_sensor.
 */
using System.Collections.Immutable;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.ProdutosAplicacao;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao
{
    internal sealed class ProdutoAplicacaoSensorProdutoAplicacaoDatabaseAdapter : DatabaseToObjectAdapter<ProdutoAplicacaoSensorProdutoAplicacao>
    {
        /// <summary>
        /// Evaluated once when the type initializes. The id column is looked up under this alias
        /// rather than by bare name, so it resolves to the product_application side of the join and
        /// not to another column with the same name.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("product_application", "application_product_sensor");
        private readonly ConfiguracaoOperacaoProdutoAplicacaoDatabaseAdapter configuracaoOperacaoAdapter;

        public ProdutoAplicacaoSensorProdutoAplicacaoDatabaseAdapter(ConfiguracaoOperacaoProdutoAplicacaoDatabaseAdapter configuracaoOperacaoAdapter) => this.configuracaoOperacaoAdapter = configuracaoOperacaoAdapter;

        public ProdutoAplicacaoSensorProdutoAplicacao FromDataReader(MappedDbDataReader reader) =>
            new ProdutoAplicacaoSensorProdutoAplicacao(
                configuracaoOperacaoAdapter.FromDataReader(reader),
                reader.GetInt32(TableAlias, "idproductapplication"));
    }
}
