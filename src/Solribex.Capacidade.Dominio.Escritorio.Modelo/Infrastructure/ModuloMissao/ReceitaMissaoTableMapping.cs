/*
 * Maps recipe_mission, keyed by idrecipe together with the three mission key columns, with
 * controlling_number, dosage and total_product as plain columns.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloMissao
{
    public sealed class ReceitaMissaoTableMapping : TableMapping
    {
        public string TableName => "recipe_mission";

        public IEnumerable<ColumnInfo> GetColumns() =>
        [
            new("idrecipe", IsPrimaryKey: true),
            new("idorderservice", IsPrimaryKey: true),
            new("idoperation", IsPrimaryKey: true),
            new("idfield", IsPrimaryKey: true),
            new("controlling_number"),
            new("dosage"),
            new("total_product")
        ];

        /// <summary>
        /// The three associations to mission cover mission's three-column key, one entry per
        /// column, while idrecipe separately points to recipe; changing mission's key means
        /// changing these entries too.
        /// </summary>
        public IEnumerable<ColumnAssociation> GetAssociations() =>
        [
            new("idorderservice", "mission", "idorderservice"),
            new("idoperation", "mission", "idoperation"),
            new("idfield", "mission", "idfield"),
            new("idrecipe", "recipe", "idrecipe")
        ];
    }
}
