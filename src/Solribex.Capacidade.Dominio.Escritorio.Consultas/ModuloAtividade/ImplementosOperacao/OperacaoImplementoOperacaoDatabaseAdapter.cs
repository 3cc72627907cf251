/*
 * Reads the operation side of an implement_operation row. The activity part comes from an adapter
 * in the Operacoes module. The operation id and name come from columns qualified by an alias
 * computed from the operation and implement_operation table names.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.ImplementosOperacao.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.ImplementosOperacao
{
    internal sealed class OperacaoImplementoOperacaoDatabaseAdapter
        : DatabaseToObjectAdapter<OperacaoImplementoOperacao>
    {
        public OperacaoImplementoOperacaoDatabaseAdapter(
            ModuloAtividade.Operacoes.AtividadeOperacaoDatabaseAdapter atividadeAdapter)
        {
            this.atividadeAdapter = atividadeAdapter;
        }

        public OperacaoImplementoOperacao FromDataReader(MappedDbDataReader reader)
        {
            return new OperacaoImplementoOperacao(
                atividadeAdapter.FromDataReader(reader),
                reader.GetInt32(TableAlias, "idoperation"),
                reader.GetString(TableAlias, "name"));
        }

        /// <summary>
        /// Computed once per type, this alias keeps this name column apart from the implement name
        /// in the same row.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("operation", "implement_operation");

        private readonly ModuloAtividade.Operacoes.AtividadeOperacaoDatabaseAdapter atividadeAdapter;
    }
}
