/*
 * Converts both ways for implement types. FromDataReader builds a TipoImplemento from a joined
 * row: it reads the id and name under the implementtype table and hands the checklist part of the
 * same row to ChecklistImplementoTipoImplementoDatabaseAdapter, which may return null.
 * ToDbParameters turns an IdentidadeTipoImplemento into the single idimplementtype parameter used
 * to look one up.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.TiposImplemento
{
    internal sealed class TipoImplementoDatabaseAdapter : DatabaseToObjectAdapter<Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplemento.Dados.TipoImplemento>, ObjectToDatabaseAdapter<IdentidadeTipoImplemento>
    {
        private readonly ChecklistImplementoTipoImplementoDatabaseAdapter checklistImplementoAdapter;

        public TipoImplementoDatabaseAdapter(ChecklistImplementoTipoImplementoDatabaseAdapter checklistImplementoAdapter)
        {
            this.checklistImplementoAdapter = checklistImplementoAdapter;
        }

        public Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplemento.Dados.TipoImplemento FromDataReader(MappedDbDataReader reader)
        {
            // The same reader is passed to the checklist adapter, so both read from the one
            // current row.
            return new Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplemento.Dados.TipoImplemento(reader.GetInt32("implementtype", "idimplementtype"), reader.GetNotNullString("implementtype", "name"), checklistImplementoAdapter.FromDataReader(reader));
        }

        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeTipoImplemento value)
        {
            yield return new DbParameterDefinition("implementtype", "idimplementtype", value.Valor);
        }
    }
}
