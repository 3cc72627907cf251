/*
 * Maps the "app" table: an "idapp" primary key and a "name" column, with no associations;
 * AtividadeTableMapping's "idapp" column links here.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloAtividade
{
    public sealed class AplicativoTableMapping : TableMapping
    {
        public string TableName => "app";

        public IEnumerable<ColumnInfo> GetColumns() => [new("idapp", IsPrimaryKey: true), new("name")];

        public IEnumerable<ColumnAssociation> GetAssociations() => [];
    }
}
