/*
 * Reads the TipoEventoSensorEventoSensor nested in a sensorevent row. EventoSensorDatabaseAdapter
 * calls it while building each EventoSensor.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosSensor.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

using System.Diagnostics.CodeAnalysis;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.EventosSensor
{
    public sealed class TipoEventoSensorEventoSensorDatabaseAdapter : DatabaseToObjectAdapter<TipoEventoSensorEventoSensor>
    {
        /// <summary>
        /// Computed once at type initialisation from the sensoreventtype and sensorevent names.
        /// Both columns below are looked up under this alias rather than a plain table name.
        /// </summary>
        static readonly string TableAlias = TableAliasing.GetTableAlias("sensoreventtype", "sensorevent");

        public TipoEventoSensorEventoSensor FromDataReader(MappedDbDataReader reader) =>
            new TipoEventoSensorEventoSensor(reader.GetInt32(TableAlias, "idsensoreventtype"),
                                             reader.GetString(TableAlias, "name"));
    }
}
