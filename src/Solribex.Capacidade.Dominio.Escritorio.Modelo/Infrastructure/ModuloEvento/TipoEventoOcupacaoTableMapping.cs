/*
 * Maps ocupationeventtype to its key idocupationeventtype plus classification and name columns; it
 * references no table, while ocupationevent refers to it through idocupationeventtype.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloEvento
{
    public sealed class TipoEventoOcupacaoTableMapping : TableMapping
    {
        public string TableName => "ocupationeventtype";

        public IEnumerable<ColumnInfo> GetColumns() => [new("idocupationeventtype", IsPrimaryKey: true), new("classification"), new("name")];

        public IEnumerable<ColumnAssociation> GetAssociations() => [];
    }
}
