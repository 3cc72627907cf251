/*
 * Reads the operation part of an operational contract row. The activity part comes from
 * AtividadeOperacaoDatabaseAdapter, and the operation's id and name come from columns under a
 * table alias.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosOperacionais.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Operacoes;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloContrato.ContratosOperacionais
{
    internal sealed class OperacaoContratoOperacionalDatabaseAdapter
        : DatabaseToObjectAdapter<OperacaoContratoOperacional>
    {
        private readonly AtividadeOperacaoDatabaseAdapter atividadeAdapter;

        public OperacaoContratoOperacionalDatabaseAdapter(
            AtividadeOperacaoDatabaseAdapter atividadeAdapter
        )
        {
            this.atividadeAdapter = atividadeAdapter;
        }

        /// <summary>
        /// Delegates the nested activity first, then reads idoperation and name from the aliased
        /// table in the same row.
        /// </summary>
        public OperacaoContratoOperacional FromDataReader(MappedDbDataReader reader)
        {
            return new OperacaoContratoOperacional(
                atividadeAdapter.FromDataReader(reader),
                reader.GetInt32(TableAlias, "idoperation"),
                reader.GetString(TableAlias, "name")
            );
        }

        /// <summary>
        /// Computed once for the type from the operation and operationalcontract names. Both column
        /// reads above depend on it, so it must match the alias used in the query that produced the
        /// row.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias(
            "operation",
            "operationalcontract"
        );
    }
}
