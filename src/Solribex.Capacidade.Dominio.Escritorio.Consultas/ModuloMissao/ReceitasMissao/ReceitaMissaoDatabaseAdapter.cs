/*
 * Maps recipe-mission data in both directions. Reading builds a ReceitaMissao from the recipe and
 * mission adapters plus three nullable recipe_mission columns. Writing turns an
 * IdentidadeReceitaMissao key into four recipe_mission parameters.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloMissao.ReceitasMissao.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloMissao.Missoes;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloMissao.ReceitasMissao
{
    internal sealed class ReceitaMissaoDatabaseAdapter
        : DatabaseToObjectAdapter<ReceitaMissao>, ObjectToDatabaseAdapter<IdentidadeReceitaMissao>
    {
        private readonly ReceitaReceitaMissaoDatabaseAdapter receitaAdapter;
        private readonly MissaoReceitaMissaoDatabaseAdapter missaoAdapter;

        public ReceitaMissaoDatabaseAdapter(ReceitaReceitaMissaoDatabaseAdapter receitaAdapter,
            MissaoReceitaMissaoDatabaseAdapter missaoAdapter)
        {
            this.receitaAdapter = receitaAdapter;
            this.missaoAdapter = missaoAdapter;
        }

        public ReceitaMissao FromDataReader(MappedDbDataReader reader)
        {
            // controlling_number is read as a nullable 16-bit integer, and dosage and
            // total_product as nullable floats. A NULL in any of these columns reaches
            // ReceitaMissao as null, not zero.
            return new ReceitaMissao(receitaAdapter.FromDataReader(reader), missaoAdapter.FromDataReader(reader),
                reader.GetNullableInt16("recipe_mission", "controlling_number"),
                reader.GetNullableFloat("recipe_mission", "dosage"),
                reader.GetNullableFloat("recipe_mission", "total_product"));
        }

        /// <summary>
        /// The iterator builds the parameters lazily and always in the same order: idrecipe,
        /// idorderservice, idoperation, idfield. Each enumeration yields four new definitions with
        /// the same values.
        /// </summary>
        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeReceitaMissao value)
        {
            yield return new DbParameterDefinition("recipe_mission", "idrecipe",
                value.Receita);
            yield return new DbParameterDefinition("recipe_mission", "idorderservice",
                value.OrdemServico);
            yield return new DbParameterDefinition("recipe_mission", "idoperation", value.Operacao);
            // Example: the key (receita 3, ordem 7, operacao 2, talhao 5) yields idrecipe=3,
            // idorderservice=7, idoperation=2, idfield=5.
            yield return new DbParameterDefinition("recipe_mission", "idfield", value.Talhao);
        }
    }
}
