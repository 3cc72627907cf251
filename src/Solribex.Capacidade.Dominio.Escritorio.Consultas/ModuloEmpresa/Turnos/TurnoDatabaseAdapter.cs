/*
 * Converts shifts in both directions. FromDataReader builds a Turno from columns qualified by
 * "workshift", reading start and end as floats. It delegates the company part of the same row to
 * the injected EmpresaTurnoDatabaseAdapter, so the row must also carry the aliased company
 * columns. ToDbParameters turns an IdentidadeTurno into a single "idworkshift" parameter.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.Turnos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEmpresa.Turnos
{
    internal sealed class TurnoDatabaseAdapter : DatabaseToObjectAdapter<Turno>, ObjectToDatabaseAdapter<IdentidadeTurno>
    {
        private readonly EmpresaTurnoDatabaseAdapter empresaAdapter;

        public TurnoDatabaseAdapter(EmpresaTurnoDatabaseAdapter empresaAdapter)
        {
            this.empresaAdapter = empresaAdapter;
        }

        public Turno FromDataReader(MappedDbDataReader reader)
        {
            return new Turno(
				reader.GetInt32("workshift", "idworkshift"),
				reader.GetNotNullString("workshift", "name"),
				this.empresaAdapter.FromDataReader(reader),
				reader.GetFloat("workshift", "start"),
				reader.GetFloat("workshift", "end"));
        }

        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeTurno value)
        {
            yield return new DbParameterDefinition("workshift", "idworkshift", value.Valor);
        }
    }
}
