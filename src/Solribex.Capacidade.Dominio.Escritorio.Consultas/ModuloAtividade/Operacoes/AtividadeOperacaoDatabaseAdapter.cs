/*
 * Builds an AtividadeOperacao from one row of a joined result. The activity-type part is read
 * first, by the injected TipoAtividadeAtividadeDatabaseAdapter from the same reader. The activity
 * id and name are then read from columns under the alias formed from activity and operation.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Operacoes.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Atividades;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Operacoes
{
    internal sealed class AtividadeOperacaoDatabaseAdapter : DatabaseToObjectAdapter<AtividadeOperacao>
    {
        /// <summary>
        /// Computed once for the type and shared by every instance; each column read in
        /// FromDataReader is qualified by it.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("activity", "operation");

        private readonly TipoAtividadeAtividadeDatabaseAdapter tipoAtividadeAdapter;

        public AtividadeOperacaoDatabaseAdapter(TipoAtividadeAtividadeDatabaseAdapter tipoAtividadeAdapter)
        {
            this.tipoAtividadeAdapter = tipoAtividadeAdapter;
        }

        public AtividadeOperacao FromDataReader(MappedDbDataReader reader)
        {
            return new AtividadeOperacao(
                tipoAtividadeAdapter.FromDataReader(reader),
                reader.GetInt32(TableAlias, "idactivity"),
                reader.GetString(TableAlias, "name")
            );
        }
    }
}
