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
        private readonly ChecklistVeiculoItemChecklistVeiculoDatabaseAdapter tipoItemChecklistVeiculoAdapter;

        public ItemChecklistVeiculoDatabaseAdapter(ChecklistVeiculoItemChecklistVeiculoDatabaseAdapter tipoItemChecklistVeiculoAdapter)
        {
            this.tipoItemChecklistVeiculoAdapter = tipoItemChecklistVeiculoAdapter;
        }

        public ItemChecklistVeiculo FromDataReader(MappedDbDataReader reader)
        {
            return new ItemChecklistVeiculo(
                    reader.GetInt32("vehiclechecklistitem", "idvehiclechecklistitem"),
                    tipoItemChecklistVeiculoAdapter.FromDataReader(reader),
                    reader.GetNotNullString("vehiclechecklistitem", "name"));
        }

        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeItemChecklistVeiculo value)
        {
            yield return new DbParameterDefinition("vehiclechecklistitem", "idvehiclechecklistitem", value.Valor);
        }
    }
}
