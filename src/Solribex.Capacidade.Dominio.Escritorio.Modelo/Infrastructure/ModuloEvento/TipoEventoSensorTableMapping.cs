/*
 * Maps sensoreventtype to its key idsensoreventtype and a name column; with an empty association
 * list it references no table, while sensorevent refers to it.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloEvento
{
    public sealed class TipoEventoSensorTableMapping : TableMapping
    {
        public string TableName => "sensoreventtype";

        public IEnumerable<ColumnInfo> GetColumns() => [new("idsensoreventtype", IsPrimaryKey: true), new("name")];

        public IEnumerable<ColumnAssociation> GetAssociations() => [];
    }
}
