/*
 * Maps the product table: key idproduct, plain name and unit columns, and idproducttype associated
 * with producttype, which in turn points to productcategory.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloProduto
{
    public sealed class ProdutoTableMapping : TableMapping
    {
        public string TableName => "product";

        public IEnumerable<ColumnInfo> GetColumns() => [new("idproduct", IsPrimaryKey: true), new("name"), new("unit"), new("idproducttype")];

        public IEnumerable<ColumnAssociation> GetAssociations() => [new("idproducttype", "producttype", "idproducttype")];
    }
}
