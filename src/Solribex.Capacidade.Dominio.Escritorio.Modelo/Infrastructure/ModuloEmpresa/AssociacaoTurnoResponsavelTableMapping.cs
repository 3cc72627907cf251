/*
 * Maps "workshift_responsible", which pairs work shifts with persons under a key of both ids, in
 * the same shape as the company and work front responsible tables.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloEmpresa
{
    public sealed class AssociacaoTurnoResponsavelTableMapping : TableMapping
    {
        public string TableName => "workshift_responsible";

        public IEnumerable<ColumnInfo> GetColumns() => [new("idworkshift", IsPrimaryKey: true), new("idperson", IsPrimaryKey: true)];

        /// <summary>
        /// Each id links to the identically named key column of "person" and "workshift".
        /// </summary>
        public IEnumerable<ColumnAssociation> GetAssociations() =>
        [
            new("idperson", "person", "idperson"),
            new("idworkshift", "workshift", "idworkshift")
        ];
    }
}
