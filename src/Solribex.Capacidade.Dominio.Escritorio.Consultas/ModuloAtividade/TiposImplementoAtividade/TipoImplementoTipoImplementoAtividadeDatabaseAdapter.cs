/*
 * Reads the implement type part of a TipoImplementoAtividade, its id and name. Both come from the
 * implementtype table under the alias it gets inside the implementtype_activity query.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplementoAtividade.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.TiposImplementoAtividade
{
    internal sealed class TipoImplementoTipoImplementoAtividadeDatabaseAdapter : DatabaseToObjectAdapter<TipoImplementoTipoImplementoAtividade>
    {
        public TipoImplementoTipoImplementoAtividade FromDataReader(MappedDbDataReader reader)
        {
            return new TipoImplementoTipoImplementoAtividade(
                reader.GetInt32(TableAlias, "idimplementtype"),
                reader.GetString(TableAlias, "name")
            );
        }
        
        /// <summary>
        /// Computed when the class is first used. It names the joined implementtype table so that
        /// idimplementtype is read from there, not from the implementtype_activity column of the
        /// same name.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("implementtype", "implementtype_activity");
    }
}
