/*
 * Maps orderservice_responsible, linking orderservice and person: idorderservice and idperson
 * together are the key, so a row is one person on one order service, with each column tied to its
 * parent table.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloPlanejamento
{
    public sealed class AssociacaoOrdemServicoResponsavelTableMapping : TableMapping
    {
        public string TableName => "orderservice_responsible";

        public IEnumerable<ColumnInfo> GetColumns() => [new("idorderservice", IsPrimaryKey: true), new("idperson", IsPrimaryKey: true)];

        public IEnumerable<ColumnAssociation> GetAssociations() =>
        [
            new("idorderservice", "orderservice", "idorderservice"),
            new("idperson", "person", "idperson")
        ];
    }
}
