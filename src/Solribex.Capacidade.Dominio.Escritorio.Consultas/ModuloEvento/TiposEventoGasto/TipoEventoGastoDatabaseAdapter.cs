/*
 * Converts expense event types between objects and database rows. FromDataReader builds a
 * TipoEventoGasto from the idexpenseeventtype and name columns, and ToDbParameters turns an
 * IdentidadeTipoEventoGasto key into query parameters.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoGasto.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.TiposEventoGasto
{
    internal sealed class TipoEventoGastoDatabaseAdapter : DatabaseToObjectAdapter<TipoEventoGasto>,
                                                                ObjectToDatabaseAdapter<IdentidadeTipoEventoGasto>
    {
        public TipoEventoGasto FromDataReader(MappedDbDataReader reader)
        {
            int id = reader.GetInt32("idexpenseeventtype");
            // The name is read with GetString here, whereas the name adapter in this folder uses
            // GetNotNullString for the same column.
            string nome = reader.GetString("name");

            return new TipoEventoGasto(id, nome);
        }

        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeTipoEventoGasto value)
        {
            // The iterator yields exactly one parameter and runs only when enumerated; a key with
            // Valor 7 produces idexpenseeventtype = 7.
            yield return new DbParameterDefinition("idexpenseeventtype", value.Valor);
        }
    }
}
