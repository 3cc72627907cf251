/*
 * Maps fleet_responsible, linking fleet and person: the key is the idfleet and idperson pair, so a
 * row is one person on one fleet, with each column tied to its parent table.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloVeiculo
{
    public sealed class AssociacaoFrotaResponsavelTableMapping : TableMapping
    {
        public string TableName => "fleet_responsible";

        public IEnumerable<ColumnInfo> GetColumns() => [new("idfleet", IsPrimaryKey: true), new("idperson", IsPrimaryKey: true)];

        public IEnumerable<ColumnAssociation> GetAssociations() =>
        [
            new("idfleet", "fleet", "idfleet"),
            new("idperson", "person", "idperson")
        ];
    }
}
