/*
 * Maps "workfront_responsible", which pairs work fronts with persons; both ids together form the
 * key.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloEmpresa
{
    public sealed class AssociacaoFrenteTrabalhoResponsavelTableMapping : TableMapping
    {
        public string TableName => "workfront_responsible";

        public IEnumerable<ColumnInfo> GetColumns() => [new("idworkfront", IsPrimaryKey: true), new("idperson", IsPrimaryKey: true)];

        /// <summary>
        /// "workfront" is FrenteTrabalhoTableMapping's table; "person" is joined on "idperson", as
        /// in the other responsible mappings.
        /// </summary>
        public IEnumerable<ColumnAssociation> GetAssociations() =>
        [
            new("idperson", "person", "idperson"),
            new("idworkfront", "workfront", "idworkfront")
        ];
    }
}
