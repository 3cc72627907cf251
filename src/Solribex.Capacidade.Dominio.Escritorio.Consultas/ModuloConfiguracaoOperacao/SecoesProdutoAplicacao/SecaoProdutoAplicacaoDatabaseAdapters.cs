/*
 * Maps database rows to the SecaoProdutoAplicacao data types and maps its identity back to query
 * parameters. The full adapter builds a section from its own columns and delegates the
 * ProdutoAplicacaoSecaoProdutoAplicacao part to another adapter. That adapter in turn delegates
 * its configuration part, so all three read from the same reader row. The name and reference-sum
 * adapters each read a narrower set of columns, and IdentidadeSecaoProdutoAplicacao is the value
 * handed to ToDbParameters.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao
{
    using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao.Dados;
    using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.ProdutosAplicacao;
    using Solribex.Infrastructure.Database.DataTransfer;
    using Solribex.Infrastructure.Database.Sql;
    using System.Collections.Generic;

    /// <summary>
    /// Immutable wrapper around the integer key; the query factories in this module take it as
    /// their key type.
    /// </summary>
    internal sealed class IdentidadeSecaoProdutoAplicacao
    {
        public IdentidadeSecaoProdutoAplicacao(int valor)
        {
            this.Valor = valor;
        }

        public int Valor { get; }
    }

    internal sealed class NomeSecaoProdutoAplicacaoDatabaseAdapter : DatabaseToObjectAdapter<NomeSecaoProdutoAplicacao>
    {
        /// <summary>
        /// Reads only the id and name columns. The name goes through GetNotNullString, whereas the
        /// full adapter reads the same column with GetString.
        /// </summary>
        public NomeSecaoProdutoAplicacao FromDataReader(MappedDbDataReader reader)
        {
            return new NomeSecaoProdutoAplicacao(
                id: reader.GetInt32("idproductapplicationsection"),
                nome: reader.GetNotNullString("name"));
        }
    }

    internal sealed class ProdutoAplicacaoSecaoProdutoAplicacaoDatabaseAdapter : DatabaseToObjectAdapter<ProdutoAplicacaoSecaoProdutoAplicacao>
    {
        /// <summary>
        /// Computed once for the type from the two table names, and used to qualify the
        /// idproductapplication column read below.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("product_application", "product_application_section");

        private readonly ConfiguracaoOperacaoProdutoAplicacaoDatabaseAdapter configuracaoAdapter;

        public ProdutoAplicacaoSecaoProdutoAplicacaoDatabaseAdapter(ConfiguracaoOperacaoProdutoAplicacaoDatabaseAdapter configuracaoAdapter)
        {
            this.configuracaoAdapter = configuracaoAdapter;
        }

        public ProdutoAplicacaoSecaoProdutoAplicacao FromDataReader(MappedDbDataReader reader)
        {
            // The configuration part comes from the injected adapter reading the same row; only
            // the product application id is read here, through the alias.
            return new ProdutoAplicacaoSecaoProdutoAplicacao(
                configuracaoOperacao: this.configuracaoAdapter.FromDataReader(reader),
                idProdutoAplicacao: reader.GetInt32(TableAlias, "idproductapplication"));
        }
    }

    internal sealed class SecaoProdutoAplicacaoDatabaseAdapter : DatabaseToObjectAdapter<SecaoProdutoAplicacao>,
        ObjectToDatabaseAdapter<IdentidadeSecaoProdutoAplicacao>
    {
        private readonly ProdutoAplicacaoSecaoProdutoAplicacaoDatabaseAdapter produtoAplicacaoAdapter;

        public SecaoProdutoAplicacaoDatabaseAdapter(ProdutoAplicacaoSecaoProdutoAplicacaoDatabaseAdapter produtoAplicacaoAdapter)
        {
            this.produtoAplicacaoAdapter = produtoAplicacaoAdapter;
        }

        public SecaoProdutoAplicacao FromDataReader(MappedDbDataReader reader)
        {
            // The section's own columns are read by bare name, with the width and both
            // displacements read as floats.
            return new SecaoProdutoAplicacao(
                id: reader.GetInt32("idproductapplicationsection"),
                produtoAplicacao: this.produtoAplicacaoAdapter.FromDataReader(reader),
                nome: reader.GetString("name"),
                deslocamentoX: reader.GetFloat("x_displacement"),
                deslocamentoY: reader.GetFloat("y_displacement"),
                largura: reader.GetFloat("width"));
        }

        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeSecaoProdutoAplicacao value)
        {
            // Yields one definition naming table, column and value; for example, Valor 7 yields
            // (product_application_section, idproductapplicationsection, 7).
            yield return new DbParameterDefinition("product_application_section", "idproductapplicationsection", value.Valor);
        }
    }

    internal sealed class SomaReferenciasSecaoProdutoAplicacaoDatabaseAdapter : DatabaseToObjectAdapter<SomaReferenciasSecaoProdutoAplicacao>
    {
        public SomaReferenciasSecaoProdutoAplicacao FromDataReader(MappedDbDataReader reader)
        {
            // The ids are read as 32-bit ints and both counts as 64-bit, so the row must supply
            // the two count columns alongside the two ids.
            return new SomaReferenciasSecaoProdutoAplicacao(
                idSecaoProdutoAplicacao: reader.GetInt32("idproductapplicationsection"),
                idProdutoAplicacao: reader.GetInt32("idproductapplication"),
                numeroSensorSecaoProdutoAplicacao: reader.GetInt64("count_application_product_section_sensor"),
                numeroControlador: reader.GetInt64("count_controller"));
        }
    }
}
