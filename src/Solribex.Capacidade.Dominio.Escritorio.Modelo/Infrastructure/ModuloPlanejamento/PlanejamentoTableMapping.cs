/*
 * Maps the planning table to its key idplanning and a name; it references no table, while
 * microplanning and several link tables refer to it.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloPlanejamento
{
    public sealed class PlanejamentoTableMapping : TableMapping
    {
        public string TableName => "planning";

        public IEnumerable<ColumnInfo> GetColumns() => [new("idplanning", IsPrimaryKey: true), new("name")];

        public IEnumerable<ColumnAssociation> GetAssociations() => [];
    }
}
