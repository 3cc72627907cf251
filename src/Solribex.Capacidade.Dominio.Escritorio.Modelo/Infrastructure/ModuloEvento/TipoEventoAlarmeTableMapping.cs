/*
 * Maps alarmeventtype to its key idalarmeventtype and a name column; with an empty association
 * list it references no table, while alarmevent refers to it.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloEvento
{
    public sealed class TipoEventoAlarmeTableMapping : TableMapping
    {
        public string TableName => "alarmeventtype";

        public IEnumerable<ColumnInfo> GetColumns() => [new("idalarmeventtype", IsPrimaryKey: true), new("name")];

        public IEnumerable<ColumnAssociation> GetAssociations() => [];
    }
}
