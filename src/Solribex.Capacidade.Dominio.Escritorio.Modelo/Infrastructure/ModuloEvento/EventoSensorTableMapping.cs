/*
 * Maps the sensorevent table: key idsensorevent, plain columns name, measurementunit and
 * defaultvalue, and idsensoreventtype associated with the sensoreventtype table, so each sensor
 * event row refers to one sensor event type.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloEvento
{
    public sealed class EventoSensorTableMapping : TableMapping
    {
        public string TableName => "sensorevent";

        public IEnumerable<ColumnInfo> GetColumns() =>
        [
            new("idsensorevent", IsPrimaryKey: true),
            new("name"),
            new("measurementunit"),
            new("defaultvalue"),
            new("idsensoreventtype")
        ];

        public IEnumerable<ColumnAssociation> GetAssociations() => [new("idsensoreventtype", "sensoreventtype", "idsensoreventtype")];
    }
}
