/*
 * Converts between rows and sensor event types. It reads a TipoEventoSensor from idsensoreventtype
 * and name, and it turns an IdentidadeTipoEventoSensor into query parameters.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoSensor.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.TiposEventoSensor
{
    internal sealed class TipoEventoSensorDatabaseAdapter : DatabaseToObjectAdapter<TipoEventoSensor>, ObjectToDatabaseAdapter<IdentidadeTipoEventoSensor>
    {
        public TipoEventoSensor FromDataReader(MappedDbDataReader reader) =>
            new TipoEventoSensor(
                reader.GetInt32("idsensoreventtype"),
                reader.GetString("name"));

        /// <summary>
        /// Yields the single idsensoreventtype parameter from the identity's Valor. As an iterator,
        /// it runs only when the caller enumerates it.
        /// </summary>
        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeTipoEventoSensor value)
        {
            yield return new DbParameterDefinition("idsensoreventtype", value.Valor);
        }
    }
}
