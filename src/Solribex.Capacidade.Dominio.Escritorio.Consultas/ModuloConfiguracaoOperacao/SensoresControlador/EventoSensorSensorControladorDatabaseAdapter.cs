/*
 * Maps a row to an EventoSensorSensorControlador. The type part comes from
 * TipoEventoSensorEventoSensorDatabaseAdapter. The id and name are read under the sensorevent
 * alias, so this name is kept apart from the unqualified name that
 * SensorControladorDatabaseAdapter reads from the same row.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresControlador.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.EventosSensor;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SensoresControlador
{
    /// <summary>
    /// Adaptador para converter arquivos da base de dados em dados EventoSensorSensorControlador.
    /// </summary>
    internal sealed class EventoSensorSensorControladorDatabaseAdapter
        : DatabaseToObjectAdapter<EventoSensorSensorControlador>
    {
        /// <summary>
        /// Shared static alias for the sensorevent table as joined from controller_sensor. Both
        /// column reads below depend on it.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("sensorevent", "controller_sensor");

        private readonly TipoEventoSensorEventoSensorDatabaseAdapter tipoEventoAdapter;

        public EventoSensorSensorControladorDatabaseAdapter(
            TipoEventoSensorEventoSensorDatabaseAdapter tipoEventoAdapter)
        {
            this.tipoEventoAdapter = tipoEventoAdapter;
        }

        public EventoSensorSensorControlador FromDataReader(MappedDbDataReader reader)
        {
            // Constructor order is the nested type, then idsensorevent, then name, all taken from
            // the one current row.
            return new EventoSensorSensorControlador(
                tipoEventoAdapter.FromDataReader(reader),
                reader.GetInt32(TableAlias, "idsensorevent"),
                reader.GetString(TableAlias, "name"));
        }
    }
}
