/*
 * Reads the section part of a section sensor row. A section-level product-application adapter
 * reads its data from the same row first. The section id is then taken from a column qualified by
 * the alias for product_application_section as joined under application_product_section_sensor.
 */
using System.Collections.Immutable;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao
{
    internal sealed class SecaoProdutoAplicacaoSensorSecaoProdutoAplicacaoDatabaseAdapter : DatabaseToObjectAdapter<SecaoProdutoAplicacaoSensorSecaoProdutoAplicacao>
    {
        /// <summary>
        /// Evaluated once when the type initializes. Reading idproductapplicationsection through
        /// this alias keeps it separate from the bare column of the same name that the name and
        /// reference-sum adapters read.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("product_application_section", "application_product_section_sensor");
        private readonly ProdutoAplicacaoSecaoProdutoAplicacaoDatabaseAdapter produtoAplicacaoAdapter;

        public SecaoProdutoAplicacaoSensorSecaoProdutoAplicacaoDatabaseAdapter(ProdutoAplicacaoSecaoProdutoAplicacaoDatabaseAdapter produtoAplicacaoAdapter) => this.produtoAplicacaoAdapter = produtoAplicacaoAdapter;

        public SecaoProdutoAplicacaoSensorSecaoProdutoAplicacao FromDataReader(MappedDbDataReader reader) =>
            new SecaoProdutoAplicacaoSensorSecaoProdutoAplicacao(
                produtoAplicacaoAdapter.FromDataReader(reader),
                reader.GetInt32(TableAlias, "idproductapplicationsection"));
    }
}
