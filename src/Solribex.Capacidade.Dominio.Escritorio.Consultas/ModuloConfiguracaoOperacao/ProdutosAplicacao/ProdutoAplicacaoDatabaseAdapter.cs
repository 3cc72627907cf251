/*
 * Converts between ProdutoAplicacao and the database in both directions. Reading builds the
 * product from its own id and name columns, plus a configuration object that the injected
 * ConfiguracaoOperacaoProdutoAplicacaoDatabaseAdapter builds from the same row. Writing turns an
 * IdentidadeProdutoAplicacao into the single idproductapplication parameter.
 */
using System.Collections.Generic;
using System.Text;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.ProdutosAplicacao
{
    internal sealed class ProdutoAplicacaoDatabaseAdapter : DatabaseToObjectAdapter<ProdutoAplicacao>, ObjectToDatabaseAdapter<IdentidadeProdutoAplicacao>
    {
        private readonly ConfiguracaoOperacaoProdutoAplicacaoDatabaseAdapter configuracaoAdapter;

        public ProdutoAplicacaoDatabaseAdapter(ConfiguracaoOperacaoProdutoAplicacaoDatabaseAdapter configuracaoAdapter)
        {
            this.configuracaoAdapter = configuracaoAdapter;
        }

        /// <summary>
        /// The nested adapter reads the same current row, so the query must return product,
        /// configuration and operation columns together.
        /// </summary>
        public ProdutoAplicacao FromDataReader(MappedDbDataReader reader)
        {
            return new ProdutoAplicacao(
                reader.GetInt32("idproductapplication"),
                configuracaoAdapter.FromDataReader(reader),
                reader.GetString("name")
            );
        }

        /// <summary>
        /// Yields exactly one parameter for table product_application, column idproductapplication;
        /// for identity 7 the parameter carries the value 7.
        /// </summary>
        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeProdutoAplicacao value)
        {
            yield return new DbParameterDefinition("product_application", "idproductapplication", value.Valor);
        }
    }
}
