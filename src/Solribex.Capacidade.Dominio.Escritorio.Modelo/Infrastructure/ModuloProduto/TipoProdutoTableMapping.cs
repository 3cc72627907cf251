/*
 * Maps producttype: key idproducttype, a name, and idproductcategory associated with
 * productcategory, the middle step between product and product category.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloProduto
{
    public sealed class TipoProdutoTableMapping : TableMapping
    {
        public string TableName => "producttype";

        public IEnumerable<ColumnInfo> GetColumns() => [new("idproducttype", IsPrimaryKey: true), new("name"), new("idproductcategory")];

        public IEnumerable<ColumnAssociation> GetAssociations() => [new("idproductcategory", "productcategory", "idproductcategory")];
    }
}
