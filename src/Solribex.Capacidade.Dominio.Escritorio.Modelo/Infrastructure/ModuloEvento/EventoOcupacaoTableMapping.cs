/*
 * Maps the ocupationevent table: key idocupationevent, plain columns name and measurementunit, and
 * idocupationeventtype associated with ocupationeventtype; unlike the alarm, expense, maintenance
 * and sensor event mappings, it declares no defaultvalue column.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloEvento
{
    public sealed class EventoOcupacaoTableMapping : TableMapping
    {
        public string TableName => "ocupationevent";

        public IEnumerable<ColumnInfo> GetColumns() =>
        [
            new("idocupationevent", IsPrimaryKey: true),
            new("name"),
            new("measurementunit"),
            new("idocupationeventtype")
        ];

        public IEnumerable<ColumnAssociation> GetAssociations() =>
        [
            new("idocupationeventtype", "ocupationeventtype", "idocupationeventtype")
        ];
    }
}
