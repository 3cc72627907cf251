/*
 * Maps the checklist columns of a joined fleet row into a ChecklistVeiculoFrota, reading them
 * under the alias TableAliasing gives the vehiclechecklist table when joined from fleet.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Checklists.Dados;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Frotas.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloVeiculo.Frotas
{
    internal sealed class ChecklistVeiculoFrotaDatabaseAdapter : DatabaseToObjectAdapter<ChecklistVeiculoFrota>
    {
        private static readonly string TableAlias = TableAliasing.GetTableAlias("vehiclechecklist", "fleet");

        public ChecklistVeiculoFrota FromDataReader(MappedDbDataReader reader)
        {
            // A null checklist id means the row has no checklist, so null is returned and the
            // fleet is built without one.
            if(!reader.GetNullableInt32(TableAlias, "idvehiclechecklist").HasValue)
                return null;

            return new ChecklistVeiculoFrota(reader.GetInt32(TableAlias, "idvehiclechecklist"), reader.GetNotNullString(TableAlias, "name"));
        }
    }
}
