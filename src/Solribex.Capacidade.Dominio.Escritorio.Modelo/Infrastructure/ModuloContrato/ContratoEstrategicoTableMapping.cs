/*
 * Maps "strategiccontract", keyed by a planning and an activity type together, with an "isopen"
 * column, start and end dates, and a name.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloContrato
{
    public sealed class ContratoEstrategicoTableMapping : TableMapping
    {
        public string TableName => "strategiccontract";

        public IEnumerable<ColumnInfo> GetColumns() =>
        [
            new("idplanning", IsPrimaryKey: true),
            new("idactivitytype", IsPrimaryKey: true),
            new("isopen"),
            new("startdate"),
            new("enddate"),
            new("name")
        ];

        /// <summary>
        /// This composite key is what ContratoTaticoTableMapping references by linking both
        /// "idplanning" and "idactivitytype" to this table.
        /// </summary>
        public IEnumerable<ColumnAssociation> GetAssociations() =>
        [
            new("idactivitytype", "activitytype", "idactivitytype"),
            new("idplanning", "planning", "idplanning")
        ];
    }
}
