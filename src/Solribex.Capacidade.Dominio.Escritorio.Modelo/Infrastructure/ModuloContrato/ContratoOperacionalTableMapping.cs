/*
 * Maps "operationalcontract", keyed by "idorderservice" and "idoperation", holding a name,
 * "isopen", start and end dates, an "applicationmap", and the tactical contract it falls under.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloContrato
{
    public sealed class ContratoOperacionalTableMapping : TableMapping
    {
        public string TableName => "operationalcontract";

        public IEnumerable<ColumnInfo> GetColumns() =>
        [
            new("idorderservice", IsPrimaryKey: true),
            new("idoperation", IsPrimaryKey: true),
            new("name"),
            new("isopen"),
            new("startdate"),
            new("enddate"),
            new("applicationmap"),
            new("idmicroplanning"),
            new("idactivity")
        ];

        /// <summary>
        /// The last two entries together form one reference: "idmicroplanning" and "idactivity"
        /// match tacticalcontract's two-column key, so a row with 7 and 3 names the tactical
        /// contract keyed (7, 3).
        /// </summary>
        public IEnumerable<ColumnAssociation> GetAssociations() =>
        [
            new("idoperation", "operation", "idoperation"),
            new("idorderservice", "orderservice", "idorderservice"),
            new("idmicroplanning", "tacticalcontract", "idmicroplanning"),
            new("idactivity", "tacticalcontract", "idactivity")
        ];
    }
}
