/*
 * Maps recipe–operation links in both directions. FromDataReader builds a ReceitaOperacao from one
 * row, with the Receita and operation adapters each reading their own aliased columns. Through the
 * operation adapter, that read also covers the nested activity and its type. ToDbParameters yields
 * two recipe_operation parameters from an IdentidadeReceitaOperacao: idrecipe, then idoperation.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.ReceitasOperacao.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.ReceitasOperacao
{
    internal sealed class ReceitaOperacaoDatabaseAdapter : DatabaseToObjectAdapter<ReceitaOperacao>,
        ObjectToDatabaseAdapter<IdentidadeReceitaOperacao>
    {
        private readonly ReceitaReceitaOperacaoDatabaseAdapter receitaAdapter;
        private readonly OperacaoReceitaOperacaoDatabaseAdapter operacaoAdapter;

        public ReceitaOperacaoDatabaseAdapter(ReceitaReceitaOperacaoDatabaseAdapter receitaAdapter, OperacaoReceitaOperacaoDatabaseAdapter operacaoAdapter)
        {
            this.receitaAdapter = receitaAdapter;
            this.operacaoAdapter = operacaoAdapter;
        }

        public ReceitaOperacao FromDataReader(MappedDbDataReader reader)
        {
            return new ReceitaOperacao(receitaAdapter.FromDataReader(reader), operacaoAdapter.FromDataReader(reader));
        }

        /// <summary>
        /// Being an iterator, this reads nothing from value until the sequence is enumerated, so a
        /// null value fails only then.
        /// </summary>
        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeReceitaOperacao value)
        {
            yield return new DbParameterDefinition("recipe_operation", "idrecipe", value.Receita);
            yield return new DbParameterDefinition("recipe_operation", "idoperation", value.Operacao);
        }
    }
}
