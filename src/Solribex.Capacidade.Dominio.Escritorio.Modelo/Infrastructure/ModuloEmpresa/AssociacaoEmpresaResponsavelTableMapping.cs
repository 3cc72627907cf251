/*
 * Maps "company_responsible", which pairs companies with persons under a key made of both ids.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloEmpresa
{
    public sealed class AssociacaoEmpresaResponsavelTableMapping : TableMapping
    {
        public string TableName => "company_responsible";

        public IEnumerable<ColumnInfo> GetColumns() => [new("idcompany", IsPrimaryKey: true), new("idperson", IsPrimaryKey: true)];

        /// <summary>
        /// "company" is EmpresaTableMapping's table; both links join on the same-named id column.
        /// </summary>
        public IEnumerable<ColumnAssociation> GetAssociations() =>
        [
            new("idcompany", "company", "idcompany"),
            new("idperson", "person", "idperson")
        ];
    }
}
