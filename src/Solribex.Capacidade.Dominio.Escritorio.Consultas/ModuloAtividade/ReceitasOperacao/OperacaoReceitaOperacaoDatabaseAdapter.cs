/*
 * Builds an OperacaoReceitaOperacao from one joined row. The nested AtividadeOperacao is read
 * first, by AtividadeOperacaoDatabaseAdapter from the same reader. The operation id and name then
 * come from columns under the alias formed from operation and recipe_operation.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.ReceitasOperacao.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Operacoes;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.ReceitasOperacao
{
    internal sealed class OperacaoReceitaOperacaoDatabaseAdapter : DatabaseToObjectAdapter<OperacaoReceitaOperacao>
    {
        /// <summary>
        /// Keeps this name column apart from the activity's name, which the nested adapter reads
        /// from the same row under its own alias.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("operation", "recipe_operation");

        private readonly AtividadeOperacaoDatabaseAdapter atividadeAdapter;

        public OperacaoReceitaOperacaoDatabaseAdapter(AtividadeOperacaoDatabaseAdapter atividadeAdapter)
        {
            this.atividadeAdapter = atividadeAdapter;
        }

        public OperacaoReceitaOperacao FromDataReader(MappedDbDataReader reader)
        {
            return new OperacaoReceitaOperacao(
                atividadeAdapter.FromDataReader(reader),
                reader.GetInt32(TableAlias, "idoperation"),
                reader.GetString(TableAlias, "name")
            );
        }
    }
}
