/*
 * Converts between database rows and EventoSensor objects. FromDataReader builds an EventoSensor
 * from sensorevent columns. ToDbParameters turns an IdentidadeEventoSensor into the idsensorevent
 * parameter. Reading the nested event type is delegated to
 * TipoEventoSensorEventoSensorDatabaseAdapter, which reads the same reader row under its own
 * sensoreventtype alias. So a row handed to FromDataReader must carry those joined columns too.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosSensor.Dados;
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens;
using Solribex.Infrastructure.Database.DataTransfer;

using System.Collections.Generic;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.EventosSensor
{
    internal sealed class EventoSensorDatabaseAdapter : DatabaseToObjectAdapter<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosSensor.Dados.EventoSensor>, ObjectToDatabaseAdapter<IdentidadeEventoSensor>
    {
        /// <summary>
        /// Reads the embedded TipoEventoSensorEventoSensor from the same row this adapter is
        /// reading.
        /// </summary>
        private readonly TipoEventoSensorEventoSensorDatabaseAdapter tipoEventoSensorAdapter;

        public EventoSensorDatabaseAdapter(TipoEventoSensorEventoSensorDatabaseAdapter tipoEventoSensorAdapter)
        {
            this.tipoEventoSensorAdapter = tipoEventoSensorAdapter;
        }

        /// <summary>
        /// Arguments go to the constructor by position, in this order: id, type, name, unit,
        /// default value. The measurementunit int is cast straight to UnidadeMedida, and C# permits
        /// values with no named member, so the cast does not throw. defaultvalue is read as a
        /// nullable float, so a NULL column is accepted.
        /// </summary>
        public Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosSensor.Dados.EventoSensor FromDataReader(MappedDbDataReader reader) =>
            new Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosSensor.Dados.EventoSensor(reader.GetInt32("sensorevent", "idsensorevent"),
                                                                                                        tipoEventoSensorAdapter.FromDataReader(reader),
                                                                                                        reader.GetNotNullString("sensorevent", "name"),
                                                                                                        (UnidadeMedida)reader.GetInt32("sensorevent", "measurementunit"),
                                                                                                        reader.GetNullableFloat("sensorevent", "defaultvalue"));

        /// <summary>
        /// Yields exactly one parameter, the key's Valor as sensorevent.idsensorevent. As an
        /// iterator, it runs only when the caller enumerates it.
        /// </summary>
        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeEventoSensor value)
        {
            yield return new DbParameterDefinition("sensorevent", "idsensorevent", value.Valor);
        }
    }
}
