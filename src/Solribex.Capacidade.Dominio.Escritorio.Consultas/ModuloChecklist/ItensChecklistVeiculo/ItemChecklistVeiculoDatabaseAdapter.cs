/*
 * Converts between database rows and vehicle checklist items in both directions. Reading a row
 * builds an ItemChecklistVeiculo from the item's id and name. The owning checklist's fields come
 * from the injected ChecklistVeiculoItemChecklistVeiculoDatabaseAdapter, reading the same reader.
 * Writing turns an IdentidadeItemChecklistVeiculo into the single parameter used to look up an
 * item.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ChecklistsVeiculo.Dados;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ItensChecklistVeiculo.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloChecklist.ItensChecklistVeiculo
{
    internal sealed class ItemChecklistVeiculoDatabaseAdapter :
        DatabaseToObjectAdapter<ItemChecklistVeiculo>,
        ObjectToDatabaseAdapter<IdentidadeItemChecklistVeiculo>
    {
        /// <summary>
        /// Reads the owning checklist's columns from the same row, so the query feeding this
        /// adapter must include the joined checklist columns under that adapter's alias.
        /// </summary>
        private readonly ChecklistVeiculoItemChecklistVeiculoDatabaseAdapter checklistVeiculoAdapter;

        public ItemChecklistVeiculoDatabaseAdapter(ChecklistVeiculoItemChecklistVeiculoDatabaseAdapter checklistVeiculoAdapter)
        {
            this.checklistVeiculoAdapter = checklistVeiculoAdapter;
        }

        public ItemChecklistVeiculo FromDataReader(MappedDbDataReader reader)
        {
            // Item columns are read under the plain table name vehiclechecklistitem, while
            // checklist columns use the alias, so both sets of columns have to come from one row.
            return new ItemChecklistVeiculo(
                    reader.GetInt32("vehiclechecklistitem", "idvehiclechecklistitem"),
                    checklistVeiculoAdapter.FromDataReader(reader),
                    reader.GetNotNullString("vehiclechecklistitem", "name"));
        }

        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeItemChecklistVeiculo value)
        {
            // Yields exactly one parameter, idvehiclechecklistitem set to value.Valor; an identity
            // of 12 gives idvehiclechecklistitem = 12.
            yield return new DbParameterDefinition("vehiclechecklistitem", "idvehiclechecklistitem", value.Valor);
        }
    }
}
