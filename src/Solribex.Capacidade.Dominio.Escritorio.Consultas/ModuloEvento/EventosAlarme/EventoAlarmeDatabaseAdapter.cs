/*
 * Maps alarm events between database rows and objects. FromDataReader builds an EventoAlarme from
 * the current row, reading its own columns under the alarmevent table name. It hands the same
 * reader to the injected type adapter, which reads the event-type columns under its own alias.
 * ToDbParameters turns an IdentidadeEventoAlarme key into query parameters.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosAlarme.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.EventosAlarme
{
    internal sealed class EventoAlarmeDatabaseAdapter :
        DatabaseToObjectAdapter<EventoAlarme>,
        ObjectToDatabaseAdapter<IdentidadeEventoAlarme>
    {
        private readonly TipoEventoAlarmeEventoAlarmeDatabaseAdapter tipoEventoAlarmeAdapter;

        public EventoAlarmeDatabaseAdapter(TipoEventoAlarmeEventoAlarmeDatabaseAdapter tipoEventoAlarmeAdapter)
        {
            this.tipoEventoAlarmeAdapter = tipoEventoAlarmeAdapter;
        }

        public EventoAlarme FromDataReader(MappedDbDataReader reader)
        {
            // The stored measurementunit integer is cast straight to UnidadeMedida, and a C# enum
            // cast does not check that the value names a member. defaultvalue is read as nullable,
            // while name is read as non-null.
            return new EventoAlarme(
                identidade: reader.GetInt32("alarmevent", "idalarmevent"),
                tipoEvento: tipoEventoAlarmeAdapter.FromDataReader(reader),
                nome: reader.GetNotNullString("alarmevent", "name"),
                unidadeMedida: (Aplicacao.Estrutura.Mensagens.UnidadeMedida)reader.GetInt32("alarmevent", "measurementunit"),
                valorPadrao: reader.GetNullableFloat("alarmevent", "defaultvalue"));
        }

        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeEventoAlarme value)
        {
            // As an iterator, this reads value.Valor only when the sequence is enumerated. It
            // produces exactly one parameter, bound to alarmevent.idalarmevent.
            yield return new DbParameterDefinition("alarmevent", "idalarmevent", value.Valor);
        }
    }
}
