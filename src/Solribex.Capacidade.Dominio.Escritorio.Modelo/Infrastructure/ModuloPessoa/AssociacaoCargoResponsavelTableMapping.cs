/*
 * Maps jobtitle_responsible, linking jobtitle and person: the idjobtitle and idperson pair is the
 * key, and each column is associated with the parent table whose key column has the same name.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloPessoa
{
    public sealed class AssociacaoCargoResponsavelTableMapping : TableMapping
    {
        public string TableName => "jobtitle_responsible";

        public IEnumerable<ColumnInfo> GetColumns() => [new("idjobtitle", IsPrimaryKey: true), new("idperson", IsPrimaryKey: true)];

        public IEnumerable<ColumnAssociation> GetAssociations() =>
        [
            new("idjobtitle", "jobtitle", "idjobtitle"),
            new("idperson", "person", "idperson")
        ];
    }
}
