/*
 * Builds the application part of an activity row by reading its id and name from columns qualified
 * by a table alias.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Atividades.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Atividades
{
    internal sealed class AplicativoAtividadeDatabaseAdapter
        : DatabaseToObjectAdapter<AplicativoAtividade>
    {
        public AplicativoAtividade FromDataReader(MappedDbDataReader reader)
        {
            return new AplicativoAtividade(
                reader.GetInt32(TableAlias, "idapp"),
                reader.GetString(TableAlias, "name"));
        }

        /// <summary>
        /// Derived from the app and activity table names and computed once per type, this alias
        /// keeps this name column apart from the activity's own name column in the same row.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("app", "activity");
    }
}
