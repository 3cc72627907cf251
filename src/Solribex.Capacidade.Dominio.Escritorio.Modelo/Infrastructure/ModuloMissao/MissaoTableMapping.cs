/*
 * Maps the mission table, keyed by idorderservice, idoperation and idfield together, with isopen,
 * startdate, enddate, name and applicationmap as plain columns.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloMissao
{
    public sealed class MissaoTableMapping : TableMapping
    {
        public string TableName => "mission";

        public IEnumerable<ColumnInfo> GetColumns() =>
        [
            new("idorderservice", IsPrimaryKey: true),
            new("idoperation", IsPrimaryKey: true),
            new("idfield", IsPrimaryKey: true),
            new("isopen"),
            new("startdate"),
            new("enddate"),
            new("name"),
            new("applicationmap")
        ];

        /// <summary>
        /// idorderservice and idoperation are two separate associations to operationalcontract;
        /// since dependents are found by matching the parent table name, mission still counts as
        /// one dependent table of operationalcontract, not two.
        /// </summary>
        public IEnumerable<ColumnAssociation> GetAssociations() =>
        [
            new("idfield", "field", "idfield"),
            new("idorderservice", "operationalcontract", "idorderservice"),
            new("idoperation", "operationalcontract", "idoperation")
        ];
    }
}
