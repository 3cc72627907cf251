/*
 * Maps the expenseevent table: idexpenseevent is the key, name, measurementunit and defaultvalue
 * are plain columns, and the idexpenseeventtype column is associated with the expenseeventtype
 * table's column of the same name.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloEvento
{
    public sealed class EventoGastoTableMapping : TableMapping
    {
        public string TableName => "expenseevent";

        public IEnumerable<ColumnInfo> GetColumns() =>
        [
            new("idexpenseevent", IsPrimaryKey: true),
            new("name"),
            new("measurementunit"),
            new("defaultvalue"),
            new("idexpenseeventtype")
        ];

        public IEnumerable<ColumnAssociation> GetAssociations() => [new("idexpenseeventtype", "expenseeventtype", "idexpenseeventtype")];
    }
}
