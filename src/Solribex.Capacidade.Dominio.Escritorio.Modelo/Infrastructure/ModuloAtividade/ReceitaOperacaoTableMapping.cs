/*
 * Maps "recipe_operation", which pairs recipes with operations; its primary key is "idrecipe" plus
 * "idoperation".
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloAtividade
{
    public sealed class ReceitaOperacaoTableMapping : TableMapping
    {
        public string TableName => "recipe_operation";

        public IEnumerable<ColumnInfo> GetColumns() => [new("idrecipe", IsPrimaryKey: true), new("idoperation", IsPrimaryKey: true)];

        /// <summary>
        /// "operation" matches OperacaoTableMapping's table, and "recipe" is joined on its own
        /// "idrecipe" column.
        /// </summary>
        public IEnumerable<ColumnAssociation> GetAssociations() =>
        [
            new("idoperation", "operation", "idoperation"),
            new("idrecipe", "recipe", "idrecipe")
        ];
    }
}
