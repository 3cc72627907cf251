/*
 * Maps the alarmevent table: idalarmevent is the key, name, measurementunit and defaultvalue are
 * plain columns, and idalarmeventtype links each row to the alarmeventtype table, whose own
 * mapping declares no associations.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloEvento
{
    public sealed class EventoAlarmeTableMapping : TableMapping
    {
        public string TableName => "alarmevent";

        public IEnumerable<ColumnInfo> GetColumns() =>
        [
            new("idalarmevent", IsPrimaryKey: true),
            new("name"),
            new("measurementunit"),
            new("defaultvalue"),
            new("idalarmeventtype")
        ];

        public IEnumerable<ColumnAssociation> GetAssociations() => [new("idalarmeventtype", "alarmeventtype", "idalarmeventtype")];
    }
}
