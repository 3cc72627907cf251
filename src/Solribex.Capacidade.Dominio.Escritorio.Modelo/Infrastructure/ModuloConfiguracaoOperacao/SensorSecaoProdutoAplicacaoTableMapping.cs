/*
 * Maps "application_product_section_sensor", the per-section counterpart of
 * SensorProdutoAplicacaoTableMapping: a section and a sensor event form the key, with a name and a
 * "sensor_number".
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloConfiguracaoOperacao
{
    public sealed class SensorSecaoProdutoAplicacaoTableMapping : TableMapping
    {
        public string TableName => "application_product_section_sensor";

        public IEnumerable<ColumnInfo> GetColumns() =>
        [
            new("idproductapplicationsection", IsPrimaryKey: true),
            new("idsensorevent", IsPrimaryKey: true),
            new("name"),
            new("sensor_number")
        ];

        /// <summary>
        /// The section link targets SecaoProdutoAplicacaoTableMapping's
        /// "product_application_section" table on its "idproductapplicationsection" key.
        /// </summary>
        public IEnumerable<ColumnAssociation> GetAssociations() =>
        [
            new("idproductapplicationsection", "product_application_section", "idproductapplicationsection"),
            new("idsensorevent", "sensorevent", "idsensorevent")
        ];
    }
}
