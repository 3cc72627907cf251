/*
 * Maps the "activitytype" table, with an id key and a name and no associations; the activity and
 * strategiccontract mappings link to it through "idactivitytype".
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloAtividade
{
    public sealed class TipoAtividadeTableMapping : TableMapping
    {
        public string TableName => "activitytype";

        public IEnumerable<ColumnInfo> GetColumns() => [new("idactivitytype", IsPrimaryKey: true), new("name")];

        public IEnumerable<ColumnAssociation> GetAssociations() => [];
    }
}
