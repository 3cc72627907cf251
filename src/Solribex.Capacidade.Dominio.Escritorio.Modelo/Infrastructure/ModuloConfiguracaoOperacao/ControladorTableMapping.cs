/*
 * Maps the "controller" table: an id key, a name, "controlling_number", and the product
 * application section the controller is attached to.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloConfiguracaoOperacao
{
    public sealed class ControladorTableMapping : TableMapping
    {
        public string TableName => "controller";

        public IEnumerable<ColumnInfo> GetColumns() =>
        [
            new("idcontroller", IsPrimaryKey: true),
            new("name"),
            new("controlling_number"),
            new("idproductapplicationsection")
        ];

        /// <summary>
        /// Targets SecaoProdutoAplicacaoTableMapping's "product_application_section"; controller
        /// sections and controller sensors in turn reference "controller".
        /// </summary>
        public IEnumerable<ColumnAssociation> GetAssociations() =>
        [
            new("idproductapplicationsection", "product_application_section", "idproductapplicationsection")
        ];
    }
}
