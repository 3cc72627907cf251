/*
 * Reads the fleet side of a fleet_activity row. The fleet id and name come from columns qualified
 * by an alias computed once from the fleet and fleet_activity table names, which keeps this name
 * column apart from the activity name in the same row.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.FrotasAtividade.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.FrotasAtividade
{
    internal sealed class FrotaFrotaAtividadeDatabaseAdapter
        : DatabaseToObjectAdapter<FrotaFrotaAtividade>
    {
        public FrotaFrotaAtividade FromDataReader(MappedDbDataReader reader)
        {
            return new FrotaFrotaAtividade(
                reader.GetInt32(TableAlias, "idfleet"),
                reader.GetString(TableAlias, "name"));
        }

        private static readonly string TableAlias = TableAliasing.GetTableAlias("fleet", "fleet_activity");
    }
}
