/*
 * Maps "tacticalcontract", keyed by microplanning and activity, with "isopen", dates and a name,
 * and carrying the key of the strategic contract above it.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloContrato
{
    public sealed class ContratoTaticoTableMapping : TableMapping
    {
        public string TableName => "tacticalcontract";

        public IEnumerable<ColumnInfo> GetColumns() =>
        [
            new("idmicroplanning", IsPrimaryKey: true),
            new("idactivity", IsPrimaryKey: true),
            new("isopen"),
            new("startdate"),
            new("enddate"),
            new("name"),
            new("idplanning"),
            new("idactivitytype")
        ];

        /// <summary>
        /// "idplanning" and "idactivitytype" are the two halves of strategiccontract's composite
        /// key, so a row with planning 2 and activity type 5 refers to the strategic contract keyed
        /// (2, 5).
        /// </summary>
        public IEnumerable<ColumnAssociation> GetAssociations() =>
        [
            new("idactivity", "activity", "idactivity"),
            new("idmicroplanning", "microplanning", "idmicroplanning"),
            new("idplanning", "strategiccontract", "idplanning"),
            new("idactivitytype", "strategiccontract", "idactivitytype")
        ];
    }
}
