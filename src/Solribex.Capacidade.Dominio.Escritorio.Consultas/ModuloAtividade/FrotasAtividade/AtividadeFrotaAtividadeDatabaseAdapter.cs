/*
 * Reads the activity side of a fleet-activity row. The activity type comes from a shared adapter,
 * and the activity id and name come from columns qualified by an alias computed from the activity
 * and fleet_activity table names.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.FrotasAtividade.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.FrotasAtividade
{
    internal sealed class AtividadeFrotaAtividadeDatabaseAdapter
        : DatabaseToObjectAdapter<AtividadeFrotaAtividade>
    {
        public AtividadeFrotaAtividadeDatabaseAdapter(
            ModuloAtividade.Atividades.TipoAtividadeAtividadeDatabaseAdapter tipoAtividadeAdapter)
        {
            this.tipoAtividadeAdapter = tipoAtividadeAdapter;
        }

        public AtividadeFrotaAtividade FromDataReader(MappedDbDataReader reader)
        {
            return new AtividadeFrotaAtividade(
                tipoAtividadeAdapter.FromDataReader(reader),
                reader.GetInt32(TableAlias, "idactivity"),
                reader.GetString(TableAlias, "name"));
        }

        /// <summary>
        /// Being static, the alias is computed once, and it keeps this name column apart from the
        /// fleet name read from the same row.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("activity", "fleet_activity");

        private readonly ModuloAtividade.Atividades.TipoAtividadeAtividadeDatabaseAdapter tipoAtividadeAdapter;
    }
}
