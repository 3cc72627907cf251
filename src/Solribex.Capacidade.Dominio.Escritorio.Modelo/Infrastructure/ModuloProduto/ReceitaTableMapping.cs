/*
 * Maps the recipe table to its key idrecipe and a name; it references no table, while itemrecipe
 * and recipe_mission refer to it.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloProduto
{
    public sealed class ReceitaTableMapping : TableMapping
    {
        public string TableName => "recipe";

        public IEnumerable<ColumnInfo> GetColumns() => [new("idrecipe", IsPrimaryKey: true), new("name")];

        public IEnumerable<ColumnAssociation> GetAssociations() => [];
    }
}
