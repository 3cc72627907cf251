/*
 * Maps the orderservice table: key idorderservice, plain name, shortname and datecreate columns,
 * and idmicroplanning associated with microplanning, continuing the planning, microplanning and
 * order service chain.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloPlanejamento
{
    public sealed class OrdemServicoTableMapping : TableMapping
    {
        public string TableName => "orderservice";

        public IEnumerable<ColumnInfo> GetColumns() =>
        [
            new("idorderservice", IsPrimaryKey: true),
            new("name"),
            new("shortname"),
            new("datecreate"),
            new("idmicroplanning")
        ];

        public IEnumerable<ColumnAssociation> GetAssociations() => [new("idmicroplanning", "microplanning", "idmicroplanning")];
    }
}
