/*
 * Reads the id and name of the vehicle checklist that owns an item from one joined row, using an
 * alias computed from the two table names. ItemChecklistVeiculoDatabaseAdapter calls it on the
 * same reader to fill in an item's checklist.
 */
using System.Text;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ItensChecklistVeiculo.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloChecklist.ItensChecklistVeiculo
{
    internal sealed class ChecklistVeiculoItemChecklistVeiculoDatabaseAdapter : DatabaseToObjectAdapter<ChecklistVeiculoItemChecklistVeiculo>
    {
        /// <summary>
        /// Computed once for all calls. Unlike the item's own name, the checklist name below is
        /// read with GetString rather than GetNotNullString.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("vehiclechecklist", "vehiclechecklistitem");

        public ChecklistVeiculoItemChecklistVeiculo FromDataReader(MappedDbDataReader reader)
        {
            return new ChecklistVeiculoItemChecklistVeiculo(
                    reader.GetInt32(TableAlias, "idvehiclechecklist"),
                    reader.GetString(TableAlias, "name"));
        }
    }
}
