/*
 * Builds the recipe part of an operational-contract recipe row. It reads the recipe's id and name
 * under the alias for recipe within recipe_operationalcontract.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ReceitasContratoOperacional.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloContrato.ReceitasContratoOperacional
{
    public sealed class ReceitaReceitaContratoOperacionalDatabaseAdapter : DatabaseToObjectAdapter<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ReceitasContratoOperacional.Dados.ReceitaReceitaContratoOperacional>
    {
        /// <summary>
        /// Computed once from "recipe" and "recipe_operationalcontract". Both reads below are keyed
        /// by it, so it must match the alias in the producing query.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("recipe", "recipe_operationalcontract");

        public Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ReceitasContratoOperacional.Dados.ReceitaReceitaContratoOperacional FromDataReader(MappedDbDataReader reader)
        {
            var recipeIdentifier = reader.GetInt32(TableAlias, "idrecipe");
            // The name is read with GetNotNullString, while the tactical-contract activity adapter
            // reads its name with GetString.
            var name = reader.GetNotNullString(TableAlias, "name");

            return new Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ReceitasContratoOperacional.Dados.ReceitaReceitaContratoOperacional(recipeIdentifier, name);
        }
    }
}
