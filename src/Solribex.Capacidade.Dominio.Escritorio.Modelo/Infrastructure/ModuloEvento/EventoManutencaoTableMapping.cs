/*
 * Maps the maintenanceevent table with the same shape as the alarm, expense and sensor event
 * tables: key idmaintenanceevent, plain columns name, measurementunit and defaultvalue, and
 * idmaintenanceeventtype associated with maintenanceeventtype, whose mapping lists no associations
 * of its own.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloEvento
{
    public sealed class EventoManutencaoTableMapping : TableMapping
    {
        public string TableName => "maintenanceevent";

        public IEnumerable<ColumnInfo> GetColumns() =>
        [
            new("idmaintenanceevent", IsPrimaryKey: true),
            new("name"),
            new("measurementunit"),
            new("defaultvalue"),
            new("idmaintenanceeventtype")
        ];

        public IEnumerable<ColumnAssociation> GetAssociations() =>
        [
            new("idmaintenanceeventtype", "maintenanceeventtype", "idmaintenanceeventtype")
        ];
    }
}
