/*
 * Converts between fleet rows and objects. It reads a Frota from fleet columns and delegates the
 * joined checklist columns to ChecklistVeiculoFrotaDatabaseAdapter. It also turns an
 * IdentidadeFrota into the single fleet.idfleet parameter used as a query key.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Checklists.Dados;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Frotas.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloVeiculo.Frotas
{
    internal sealed class FrotaDatabaseAdapter : DatabaseToObjectAdapter<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Frotas.Dados.Frota>, ObjectToDatabaseAdapter<IdentidadeFrota>
    {
        private readonly ChecklistVeiculoFrotaDatabaseAdapter checklistVeiculoAdapter;

        public FrotaDatabaseAdapter(ChecklistVeiculoFrotaDatabaseAdapter checklistVeiculoAdapter)
        {
            this.checklistVeiculoAdapter = checklistVeiculoAdapter;
        }

        /// <summary>
        /// Id and name come from the unaliased fleet table; responsible people are not read here,
        /// so the handlers add them afterwards with ComResponsaveis.
        /// </summary>
        public Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Frotas.Dados.Frota FromDataReader(MappedDbDataReader reader) =>
            new Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Frotas.Dados.Frota(
                idFrota: reader.GetInt32("fleet", "idfleet"),
                nome: reader.GetNotNullString("fleet", "name"),
                checklistVeiculo: checklistVeiculoAdapter.FromDataReader(reader));

        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeFrota value)
        {
            yield return new DbParameterDefinition("fleet", "idfleet", value.Valor);
        }
    }
}
