/*
 * Maps "product_application", keyed by its own id, with a name, and owned by one operation
 * configuration.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloConfiguracaoOperacao
{
    public sealed class ProdutoAplicacaoTableMapping : TableMapping
    {
        public string TableName => "product_application";

        public IEnumerable<ColumnInfo> GetColumns() =>
        [
            new("idproductapplication", IsPrimaryKey: true),
            new("idoperationconfiguration"),
            new("name")
        ];

        /// <summary>
        /// Links to ConfiguracaoOperacaoTableMapping's table; sections and sensors of a product
        /// application point back through "idproductapplication".
        /// </summary>
        public IEnumerable<ColumnAssociation> GetAssociations() =>
        [
            new("idoperationconfiguration", "operation_configuration", "idoperationconfiguration")
        ];
    }
}
