/*
 * Builds a ConfiguracaoOperacaoSensorConfiguracaoOperacao from the current row of a joined query.
 * The nested operation part comes from the injected OperacaoConfiguracaoOperacaoDatabaseAdapter,
 * which reads the same reader. The integer id is read from a column qualified by a table alias
 * that is computed once.
 */
using System.Data.Common;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.ConfiguracoesOperacao;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao
{
    /// <summary>
    /// Adaptador para converter arquivos da base de dados em dados ConfiguracaoOperacaoSensorConfiguracaoOperacao.
    /// </summary>
    internal sealed class ConfiguracaoOperacaoSensorConfiguracaoOperacaoDatabaseAdapter
        : DatabaseToObjectAdapter<ConfiguracaoOperacaoSensorConfiguracaoOperacao>
    {
        /// <summary>
        /// Static, so every instance shares it. It is passed with the column name so the reader
        /// resolves idoperationconfiguration under this alias instead of as a plain column.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("operation_configuration", "opeartion_configuration_sensor");

        private readonly OperacaoConfiguracaoOperacaoDatabaseAdapter operacaoAdapter;

        public ConfiguracaoOperacaoSensorConfiguracaoOperacaoDatabaseAdapter(
            OperacaoConfiguracaoOperacaoDatabaseAdapter operacaoAdapter)
        {
            this.operacaoAdapter = operacaoAdapter;
        }

        public ConfiguracaoOperacaoSensorConfiguracaoOperacao FromDataReader(MappedDbDataReader reader)
        {
            // Both arguments read from one reader on one row, so no row advance may happen between
            // them.
            return new ConfiguracaoOperacaoSensorConfiguracaoOperacao(
                operacaoAdapter.FromDataReader(reader),
                reader.GetInt32(TableAlias, "idoperationconfiguration"));
        }
    }
}
