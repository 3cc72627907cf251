/*
 * Converts operational-contract recipes in both directions. In one direction it builds a recipe
 * value from the current reader row: nested adapters supply the recipe and the operational
 * contract, and three numeric columns are read directly. In the other direction it turns the
 * three-part identity into database parameters. Both directions depend on the column names of the
 * recipe_operationalcontract table.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ReceitasContratoOperacional.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloContrato.ReceitasContratoOperacional
{
    internal sealed class ReceitaContratoOperacionalDatabaseAdapter : DatabaseToObjectAdapter<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ReceitasContratoOperacional.Dados.ReceitaContratoOperacional>,
                                                                      ObjectToDatabaseAdapter<IdentidadeReceitaContratoOperacional>
    {
        /// <summary>
        /// These two nested adapters are injected and used only by FromDataReader. Each one reads
        /// its own aliased columns from the same row.
        /// </summary>
        private readonly ReceitaReceitaContratoOperacionalDatabaseAdapter receitaAdapter;
        private readonly ContratoOperacionalReceitaContratoOperacionalDatabaseAdapter contratoOperacionalAdapter;

        public ReceitaContratoOperacionalDatabaseAdapter(ReceitaReceitaContratoOperacionalDatabaseAdapter receitaAdapter, 
                                                         ContratoOperacionalReceitaContratoOperacionalDatabaseAdapter contratoOperacionalAdapter)
        {
            this.receitaAdapter = receitaAdapter;
            this.contratoOperacionalAdapter = contratoOperacionalAdapter;
        }

        public Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ReceitasContratoOperacional.Dados.ReceitaContratoOperacional FromDataReader(MappedDbDataReader reader)
        {
            // The nested parts are read first, recipe then operational contract, from the same
            // row. Nothing here moves the reader forward.
            var receita = receitaAdapter.FromDataReader(reader);
            var contratoOperacional = contratoOperacionalAdapter.FromDataReader(reader);
            // Unlike the nested adapters, these three columns are read under the plain table name
            // recipe_operationalcontract rather than an alias. They use the nullable getters: a
            // 16-bit control number, and floats for dosage and total product.
            var numeroControle = reader.GetNullableInt16("recipe_operationalcontract", "controlling_number");
            var dosage = reader.GetNullableFloat("recipe_operationalcontract", "dosage");
            var totalProduto = reader.GetNullableFloat("recipe_operationalcontract", "total_product");

            return new Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ReceitasContratoOperacional.Dados.ReceitaContratoOperacional(receita,
                                                                                                                                              contratoOperacional,
                                                                                                                                              numeroControle,
                                                                                                                                              dosage,
                                                                                                                                              totalProduto);
        }

        /******************** Identifier ********************/

        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeReceitaContratoOperacional value)
        {
            // Parameters are produced lazily, in the order idrecipe, idorderservice, idoperation,
            // each time the sequence is enumerated. For example, the identity (5, 12, 3) gives
            // idrecipe=5, idorderservice=12 and idoperation=3.
            yield return new DbParameterDefinition("recipe_operationalcontract", "idrecipe", value.Receita);
            yield return new DbParameterDefinition("recipe_operationalcontract", "idorderservice", value.OrdemServico);
            yield return new DbParameterDefinition("recipe_operationalcontract", "idoperation", value.Operacao);
        }
    }
}
