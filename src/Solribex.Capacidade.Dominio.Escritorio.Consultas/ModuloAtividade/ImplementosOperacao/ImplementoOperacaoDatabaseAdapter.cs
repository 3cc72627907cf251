/*
 * Maps an implement_operation row to an ImplementoOperacao. Nested adapters build the implement
 * and operation parts from the same row, and the link table's own columns supply eight optional
 * rpm and speed limits plus a recommendation text. It also turns an implement-operation identity
 * into the two key parameters of the link table.
 */
using System.Collections.Generic;
using System.Data;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.ImplementosOperacao.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.ImplementosOperacao
{
    internal sealed class ImplementoOperacaoDatabaseAdapter
        : DatabaseToObjectAdapter<ImplementoOperacao>
        , ObjectToDatabaseAdapter<IdentidadeImplementoOperacao>
    {
        public ImplementoOperacaoDatabaseAdapter(
            OperacaoImplementoOperacaoDatabaseAdapter operacaoAdapter,
            ImplementoImplementoOperacaoDatabaseAdapter implementoAdapter)
        {
            this.operacaoAdapter = operacaoAdapter;
            this.implementoAdapter = implementoAdapter;
        }

        public ImplementoOperacao FromDataReader(MappedDbDataReader reader)
        {
            // The eight limits are passed by position as nullable floats, in min/max pairs, rpm
            // before speed and transfer before work. Because they all share one type, a swapped
            // argument compiles silently, so the order must match the ImplementoOperacao
            // constructor.
            return new ImplementoOperacao(
                implementoAdapter.FromDataReader(reader),
                operacaoAdapter.FromDataReader(reader),
                reader.GetNullableFloat(TabelaLigacao, "minimumrpmtransfer"),
                reader.GetNullableFloat(TabelaLigacao, "maximumrpmtransfer"),
                reader.GetNullableFloat(TabelaLigacao, "minimumspeedtransfer"),
                reader.GetNullableFloat(TabelaLigacao, "maximumspeedtransfer"),
                reader.GetNullableFloat(TabelaLigacao, "minimumrpmwork"),
                reader.GetNullableFloat(TabelaLigacao, "maximumrpmwork"),
                reader.GetNullableFloat(TabelaLigacao, "minimumspeedwork"),
                reader.GetNullableFloat(TabelaLigacao, "maximumspeedwork"),
                reader.GetString(TabelaLigacao, "implement_recommencation"));
        }

        /// <summary>
        /// For the identity (4, 9), this yields idimplement = 4 and idoperation = 9, both qualified
        /// by implement_operation.
        /// </summary>
        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeImplementoOperacao value)
        {
            yield return new DbParameterDefinition(TabelaLigacao, "idimplement", value.Implemento);
            yield return new DbParameterDefinition(TabelaLigacao, "idoperation", value.Operacao);
        }

        private const string TabelaLigacao = "implement_operation";

        private readonly OperacaoImplementoOperacaoDatabaseAdapter operacaoAdapter;

        private readonly ImplementoImplementoOperacaoDatabaseAdapter implementoAdapter;
    }
}
