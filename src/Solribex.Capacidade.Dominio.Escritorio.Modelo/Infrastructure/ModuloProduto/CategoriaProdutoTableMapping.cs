/*
 * Maps productcategory to its key idproductcategory and a name; it references no table, while
 * producttype points to it through idproductcategory.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloProduto
{
    public sealed class CategoriaProdutoTableMapping : TableMapping
    {
        public string TableName => "productcategory";

        public IEnumerable<ColumnInfo> GetColumns() => [new("idproductcategory", IsPrimaryKey: true), new("name")];

        public IEnumerable<ColumnAssociation> GetAssociations() => [];
    }
}
