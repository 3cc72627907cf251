/*
 * Maps a joined database row to a ConfiguracaoOperacao and turns an IdentidadeConfiguracaoOperacao
 * into the query parameter that selects one configuration. The nested operation part is read by
 * OperacaoConfiguracaoOperacaoDatabaseAdapter from the same reader row.
 */
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;

using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.ConfiguracoesOperacao
{
    [SuppressMessage(
        "StyleCop.CSharp.DocumentationRules",
        "SA1649:File name should match first type name",
        Justification = "Entity class and its DatabaseToObjectAdapter share a name.")]
    internal sealed class ConfiguracaoOperacaoDatabaseAdapter : DatabaseToObjectAdapter<ConfiguracaoOperacao>, ObjectToDatabaseAdapter<IdentidadeConfiguracaoOperacao>
    {
        public ConfiguracaoOperacaoDatabaseAdapter(OperacaoConfiguracaoOperacaoDatabaseAdapter operacaoAdapter)
        {
            this.operacaoAdapter = operacaoAdapter;
        }

        /// <summary>
        /// The injected operation adapter reads from the same current row, so that row must carry
        /// the operation columns alongside idoperationconfiguration and name.
        /// </summary>
        public ConfiguracaoOperacao FromDataReader(MappedDbDataReader reader)
        {
            return new ConfiguracaoOperacao(
                reader.GetInt32("idoperationconfiguration"),
                this.operacaoAdapter.FromDataReader(reader),
                reader.GetString("name"));
        }

        /// <summary>
        /// This is a lazy iterator: value.Valor is read only when the sequence is enumerated, so a
        /// null value fails at enumeration rather than at this call.
        /// </summary>
        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeConfiguracaoOperacao value)
        {
            yield return new DbParameterDefinition("operation_configuration", "idoperationconfiguration", value.Valor);
        }

        private readonly OperacaoConfiguracaoOperacaoDatabaseAdapter operacaoAdapter;
    }
}
