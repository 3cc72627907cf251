/*
 * Maps microplanning_responsible, linking microplanning and person: idmicroplanning and idperson
 * together are the key, so a row is one person on one microplanning, with each column tied to its
 * parent table.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloPlanejamento
{
    public sealed class AssociacaoMicroPlanejamentoResponsavelTableMapping : TableMapping
    {
        public string TableName => "microplanning_responsible";

        public IEnumerable<ColumnInfo> GetColumns() => [new("idmicroplanning", IsPrimaryKey: true), new("idperson", IsPrimaryKey: true)];

        public IEnumerable<ColumnAssociation> GetAssociations() =>
        [
            new("idmicroplanning", "microplanning", "idmicroplanning"),
            new("idperson", "person", "idperson")
        ];
    }
}
