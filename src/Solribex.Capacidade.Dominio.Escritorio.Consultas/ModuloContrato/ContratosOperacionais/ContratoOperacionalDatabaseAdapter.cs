/*
 * Converts one joined database row into a ContratoOperacional and converts a contract key into
 * database parameters. The nested order-service and operation parts are read by two injected
 * adapters from the same reader row, and the contract's own columns come from the
 * operationalcontract table. IdentidadeContratoOperacional is the two-int key that ToDbParameters
 * turns into filter parameters.
 */
using System;
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosOperacionais.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloContrato.ContratosOperacionais
{
    internal sealed class ContratoOperacionalDatabaseAdapter
        : DatabaseToObjectAdapter<ContratoOperacional>,
            ObjectToDatabaseAdapter<IdentidadeContratoOperacional>
    {
        private readonly OrdemServicoContratoOperacionalDatabaseAdapter ordemServicoAdapter;
        private readonly OperacaoContratoOperacionalDatabaseAdapter operacaoAdapter;

        public ContratoOperacionalDatabaseAdapter(
            OrdemServicoContratoOperacionalDatabaseAdapter ordemServicoAdapter,
            OperacaoContratoOperacionalDatabaseAdapter operacaoAdapter
        )
        {
            this.ordemServicoAdapter = ordemServicoAdapter;
            this.operacaoAdapter = operacaoAdapter;
        }

        public ContratoOperacional FromDataReader(MappedDbDataReader reader)
        {
            // A true isopen value maps to StatusContrato.Aberto, and false maps to Fechado. No
            // third state is produced here.
            var status = reader.GetBoolean("operationalcontract", "isopen")
                ? Aplicacao.Estrutura.Mensagens.ModuloContrato.Contratos.Dados.StatusContrato.Aberto
                : Aplicacao.Estrutura.Mensagens.ModuloContrato.Contratos.Dados.StatusContrato.Fechado;

            // Start and end dates are stored as nullable 64-bit integers that are passed to
            // DateTimeTransform.FromUnixTimeMilliseconds. A null column keeps the date null
            // instead of defaulting it.
            var inicio = reader.GetNullableInt64("operationalcontract", "startdate");
            var fim = reader.GetNullableInt64("operationalcontract", "enddate");

            // Both nested adapters read from the same current row. The row must therefore contain
            // the joined order-service and operation columns as well as the contract's own.
            var ordemServico = ordemServicoAdapter.FromDataReader(reader);
            var operacao = operacaoAdapter.FromDataReader(reader);

            var nome = reader.GetString("operationalcontract", "name");
            // The converter is called only when a value is present. A missing start or end date
            // reaches the constructor as a null DateTime?.
            var inicioUtc = inicio.HasValue ? DateTimeTransform.FromUnixTimeMilliseconds(inicio.Value) : default(DateTime?);
            var fimUtc = fim.HasValue ? DateTimeTransform.FromUnixTimeMilliseconds(fim.Value) : default(DateTime?);
            // The application map is read as a plain object and passed to the constructor without
            // any conversion.
            var mapa = reader.GetValue<object>("operationalcontract", "applicationmap");

            return new ContratoOperacional(ordemServico, operacao, nome, inicioUtc, fimUtc, status, mapa);
        }

        /// <summary>
        /// Yields the two key columns as parameters, order service first and then operation.
        /// Because it uses yield return, nothing is produced until the sequence is enumerated.
        /// </summary>
        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeContratoOperacional value)
        {
            yield return new DbParameterDefinition("operationalcontract", "idorderservice", value.OrdemServico);
            yield return new DbParameterDefinition("operationalcontract", "idoperation", value.Operacao);
        }
    }

    /// <summary>
    /// Immutable composite key for an operational contract, made of an order-service id and an
    /// operation id. Both are set only through the constructor.
    /// </summary>
    internal sealed class IdentidadeContratoOperacional
    {
        public IdentidadeContratoOperacional(int ordemServico, int operacao)
        {
            OrdemServico = ordemServico;
            Operacao = operacao;
        }

        public int OrdemServico { get; }
        public int Operacao { get; }
    }
}
