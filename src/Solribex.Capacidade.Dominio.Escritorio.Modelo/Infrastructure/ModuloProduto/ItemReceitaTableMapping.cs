/*
 * Maps itemrecipe, linking recipe and product: idrecipe and idproduct together are the key, so a
 * product appears once per recipe, with concentration as the one plain column.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloProduto
{
    public sealed class ItemReceitaTableMapping : TableMapping
    {
        public string TableName => "itemrecipe";

        public IEnumerable<ColumnInfo> GetColumns() =>
        [
            new("idrecipe", IsPrimaryKey: true),
            new("idproduct", IsPrimaryKey: true),
            new("concentration")
        ];

        public IEnumerable<ColumnAssociation> GetAssociations() =>
        [
            new("idproduct", "product", "idproduct"),
            new("idrecipe", "recipe", "idrecipe")
        ];
    }
}
