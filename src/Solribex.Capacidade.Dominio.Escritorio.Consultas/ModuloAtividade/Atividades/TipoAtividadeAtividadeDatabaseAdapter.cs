/*
 * Builds a TipoAtividadeAtividade from the idactivitytype and name columns, both read through a
 * table alias.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Atividades.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Atividades
{
    internal sealed class TipoAtividadeAtividadeDatabaseAdapter : DatabaseToObjectAdapter<TipoAtividadeAtividade>
    {
        /// <summary>
        /// The field is static, so the alias that TableAliasing gives activitytype under activity
        /// is computed once and shared by all instances.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("activitytype", "activity");

        public TipoAtividadeAtividade FromDataReader(MappedDbDataReader reader)
        {
            return new TipoAtividadeAtividade(
                reader.GetInt32(TableAlias, "idactivitytype"),
                reader.GetString(TableAlias, "name")
            );
        }
    }
}
