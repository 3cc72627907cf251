/*
 * Maps planning_responsible, linking planning and person: the key is the idplanning and idperson
 * pair, and each column is associated with the table whose key column has the same name.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloPlanejamento
{
    public sealed class AssociacaoPlanejamentoResponsavelTableMapping : TableMapping
    {
        public string TableName => "planning_responsible";

        public IEnumerable<ColumnInfo> GetColumns() => [new("idplanning", IsPrimaryKey: true), new("idperson", IsPrimaryKey: true)];

        public IEnumerable<ColumnAssociation> GetAssociations() =>
        [
            new("idperson", "person", "idperson"),
            new("idplanning", "planning", "idplanning")
        ];
    }
}
