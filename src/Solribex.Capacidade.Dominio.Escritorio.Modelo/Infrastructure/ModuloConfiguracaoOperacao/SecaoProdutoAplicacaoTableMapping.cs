/*
 * Maps "product_application_section", with the same name, displacement and width columns as
 * controller sections but owned by a product application.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloConfiguracaoOperacao
{
    public sealed class SecaoProdutoAplicacaoTableMapping : TableMapping
    {
        public string TableName => "product_application_section";

        /// <summary>
        /// The geometry columns repeat SecaoControladorTableMapping's set; only the key and the
        /// owner column differ.
        /// </summary>
        public IEnumerable<ColumnInfo> GetColumns() =>
        [
            new("idproductapplicationsection", IsPrimaryKey: true),
            new("name"),
            new("x_displacement"),
            new("y_displacement"),
            new("width"),
            new("idproductapplication")
        ];

        /// <summary>
        /// Joins to ProdutoAplicacaoTableMapping's "product_application" table.
        /// </summary>
        public IEnumerable<ColumnAssociation> GetAssociations() =>
        [
            new("idproductapplication", "product_application", "idproductapplication")
        ];
    }
}
