/*
 * Maps "recipe_operationalcontract", keyed by recipe plus the two columns of an operational
 * contract's key, with "controlling_number", "dosage" and "total_product" on each row.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloContrato
{
    public sealed class ReceitaContratoOperacionalTableMapping : TableMapping
    {
        public string TableName => "recipe_operationalcontract";

        public IEnumerable<ColumnInfo> GetColumns() =>
        [
            new("idrecipe", IsPrimaryKey: true),
            new("idorderservice", IsPrimaryKey: true),
            new("idoperation", IsPrimaryKey: true),
            new("controlling_number"),
            new("dosage"),
            new("total_product")
        ];

        /// <summary>
        /// "idorderservice" and "idoperation" jointly reference one operationalcontract row,
        /// matching that table's two-column key; "idrecipe" links separately to "recipe".
        /// </summary>
        public IEnumerable<ColumnAssociation> GetAssociations() =>
        [
            new("idorderservice", "operationalcontract", "idorderservice"),
            new("idoperation", "operationalcontract", "idoperation"),
            new("idrecipe", "recipe", "idrecipe")
        ];
    }
}
