/*
 * Maps field_responsible, linking field and person: the key is the idfield and idperson pair, so
 * one row stands for one person on one field, with each column tied to its parent table.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloLocal
{
    public sealed class AssociacaoTalhaoResponsavelTableMapping : TableMapping
    {
        public string TableName => "field_responsible";

        public IEnumerable<ColumnInfo> GetColumns() => [new("idfield", IsPrimaryKey: true), new("idperson", IsPrimaryKey: true)];

        public IEnumerable<ColumnAssociation> GetAssociations() =>
        [
            new("idfield", "field", "idfield"),
            new("idperson", "person", "idperson")
        ];
    }
}
