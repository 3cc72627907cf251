/*
 * Builds the operation side of an operation configuration from one joined row. The activity fields
 * come from the injected AtividadeOperacaoDatabaseAdapter reading the same reader. The operation
 * id is read under an alias computed once from the operation and operation_configuration table
 * names.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.ConfiguracoesOperacao
{
    using ModuloAtividade.Operacoes;

    internal sealed class OperacaoConfiguracaoOperacaoDatabaseAdapter :
        DatabaseToObjectAdapter<OperacaoConfiguracaoOperacao>
    {
        public OperacaoConfiguracaoOperacaoDatabaseAdapter(
                AtividadeOperacaoDatabaseAdapter atividadeAdapter)
        {
            this.atividadeAdapter = atividadeAdapter;
        }

        public OperacaoConfiguracaoOperacao FromDataReader(MappedDbDataReader reader)
        {
            // The activity adapter reads first, then the id; both values come from the reader's
            // current row, so the reader must already be positioned on it.
            return new OperacaoConfiguracaoOperacao(
                    atividadeAdapter.FromDataReader(reader),
                    reader.GetInt32(TableAlias, "idoperation")
                );
        }

        /// <summary>
        /// Static and computed once, so every instance and every call reads idoperation under the
        /// same alias.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("operation", "operation_configuration");
        private readonly AtividadeOperacaoDatabaseAdapter atividadeAdapter;
    }
}
