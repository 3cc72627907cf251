/*
 * Maps the microplanning table: key idmicroplanning, plain name and shortname columns, and
 * idplanning associated with planning, so each microplanning sits under one planning while
 * orderservice points to it in turn.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloPlanejamento
{
    public sealed class MicroPlanejamentoTableMapping : TableMapping
    {
        public string TableName => "microplanning";

        public IEnumerable<ColumnInfo> GetColumns() =>
        [
            new("idmicroplanning", IsPrimaryKey: true),
            new("name"),
            new("shortname"),
            new("idplanning")
        ];

        public IEnumerable<ColumnAssociation> GetAssociations() => [new("idplanning", "planning", "idplanning")];
    }
}
