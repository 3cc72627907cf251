/*
 * Maps one row of a joined read into a ConfiguracaoOperacaoProdutoAplicacao. It combines the
 * object that the injected operation adapter builds from the same reader with an id read under a
 * table alias. ProdutoAplicacaoDatabaseAdapter calls this adapter, and this adapter calls the
 * operation adapter, so every level reads from the same current row.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.ConfiguracoesOperacao;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.ProdutosAplicacao
{
    internal sealed class ConfiguracaoOperacaoProdutoAplicacaoDatabaseAdapter : DatabaseToObjectAdapter<ConfiguracaoOperacaoProdutoAplicacao>
    {
        /// <summary>
        /// Computed once for the type from the two table names; the id column below is read under
        /// this alias rather than by its bare name.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("operation_configuration", "product_application");

        private readonly OperacaoConfiguracaoOperacaoDatabaseAdapter operacaoAdapter;

        public ConfiguracaoOperacaoProdutoAplicacaoDatabaseAdapter(OperacaoConfiguracaoOperacaoDatabaseAdapter operacaoAdapter)
        {
            this.operacaoAdapter = operacaoAdapter;
        }

        /// <summary>
        /// The nested operation adapter and the aliased id read share one reader position, so the
        /// query must return operation and configuration columns in the same row.
        /// </summary>
        public ConfiguracaoOperacaoProdutoAplicacao FromDataReader(MappedDbDataReader reader)
        {
            return new ConfiguracaoOperacaoProdutoAplicacao(
                operacaoAdapter.FromDataReader(reader),
                reader.GetInt32(TableAlias, "idoperationconfiguration")
            );
        }

    }
}
