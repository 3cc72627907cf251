/*
 * Maps expenseeventtype to its key idexpenseeventtype and a name column; with an empty association
 * list it references no table, while expenseevent refers to it.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloEvento
{
    public sealed class TipoEventoGastoTableMapping : TableMapping
    {
        public string TableName => "expenseeventtype";

        public IEnumerable<ColumnInfo> GetColumns() => [new("idexpenseeventtype", IsPrimaryKey: true), new("name")];

        public IEnumerable<ColumnAssociation> GetAssociations() => [];
    }
}
