/*
 * Maps "application_product_sensor", which pairs a product application with a sensor event; both
 * ids form the key, and each pair carries a name and a "sensor_number".
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloConfiguracaoOperacao
{
    public sealed class SensorProdutoAplicacaoTableMapping : TableMapping
    {
        public string TableName => "application_product_sensor";

        public IEnumerable<ColumnInfo> GetColumns() =>
        [
            new("idproductapplication", IsPrimaryKey: true),
            new("idsensorevent", IsPrimaryKey: true),
            new("name"),
            new("sensor_number")
        ];

        /// <summary>
        /// "product_application" here is ProdutoAplicacaoTableMapping's table, even though this
        /// table's own name orders the words differently.
        /// </summary>
        public IEnumerable<ColumnAssociation> GetAssociations() =>
        [
            new("idproductapplication", "product_application", "idproductapplication"),
            new("idsensorevent", "sensorevent", "idsensorevent")
        ];
    }
}
