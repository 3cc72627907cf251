/*
 * Maps sector_responsible, linking sector and person: both columns are key, so a row is identified
 * by the sector and person pair, and each column is associated with its own parent table.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloLocal
{
    public sealed class AssociacaoBlocoResponsavelTableMapping : TableMapping
    {
        public string TableName => "sector_responsible";

        public IEnumerable<ColumnInfo> GetColumns() => [new("idsector", IsPrimaryKey: true), new("idperson", IsPrimaryKey: true)];

        public IEnumerable<ColumnAssociation> GetAssociations() =>
        [
            new("idperson", "person", "idperson"),
            new("idsector", "sector", "idsector")
        ];
    }
}
