/*
 * Maps maintenanceeventtype to its key idmaintenanceeventtype and a name column; with an empty
 * association list it references no table, while maintenanceevent refers to it.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloEvento
{
    public sealed class TipoEventoManutencaoTableMapping : TableMapping
    {
        public string TableName => "maintenanceeventtype";

        public IEnumerable<ColumnInfo> GetColumns() => [new("idmaintenanceeventtype", IsPrimaryKey: true), new("name")];

        public IEnumerable<ColumnAssociation> GetAssociations() => [];
    }
}
