/*
 * Maps expense events between database rows and objects. FromDataReader builds an EventoGasto from
 * the current row, reading its own columns under the expenseevent table name. It passes the same
 * reader to the injected type adapter for the event-type part. ToDbParameters turns an
 * IdentidadeEventoGasto key into query parameters.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosGasto.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.EventosGasto
{
    internal sealed class EventoGastoDatabaseAdapter :
        DatabaseToObjectAdapter<EventoGasto>,
        ObjectToDatabaseAdapter<IdentidadeEventoGasto>
    {
        private readonly TipoEventoGastoEventoGastoDatabaseAdapter tipoEventoGastoAdapter;

        public EventoGastoDatabaseAdapter(TipoEventoGastoEventoGastoDatabaseAdapter tipoEventoGastoAdapter)
        {
            this.tipoEventoGastoAdapter = tipoEventoGastoAdapter;
        }

        public EventoGasto FromDataReader(MappedDbDataReader reader)
        {
            // The stored measurementunit integer is cast directly to UnidadeMedida, and a C# enum
            // cast does not check that the value names a member. defaultvalue may be null, while
            // name is read as non-null.
            return new EventoGasto(
                identidade: reader.GetInt32("expenseevent", "idexpenseevent"),
                tipoEvento: tipoEventoGastoAdapter.FromDataReader(reader),
                nome: reader.GetNotNullString("expenseevent", "name"),
                unidadeMedida: (Aplicacao.Estrutura.Mensagens.UnidadeMedida)reader.GetInt32("expenseevent", "measurementunit"),
                valorPadrao: reader.GetNullableFloat("expenseevent", "defaultvalue"));
        }

        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeEventoGasto value)
        {
            // As an iterator, this reads value.Valor only when the sequence is enumerated. It
            // yields exactly one parameter, bound to expenseevent.idexpenseevent.
            yield return new DbParameterDefinition("expenseevent", "idexpenseevent", value.Valor);
        }
    }
}
