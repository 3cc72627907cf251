/*
 * Maps mission data in both directions. FromDataReader reads the mission's own columns under the
 * plain mission table name and hands the same reader to the contract and field adapters for their
 * aliased joined columns. ToDbParameters expands an IdentidadeMissao into the three mission key
 * parameters.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloMissao.Missoes.Dados;
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.ModuloMissao.Missoes.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloMissao.Missoes
{
    internal sealed class MissaoDatabaseAdapter : DatabaseToObjectAdapter<Missao>, ObjectToDatabaseAdapter<IdentidadeMissao>
    {
        private readonly ContratoOperacionalMissaoDatabaseAdapter contratoOperacionalAdapter;

        private readonly TalhaoMissaoDatabaseAdapter talhaoAdapter;

        public MissaoDatabaseAdapter(ContratoOperacionalMissaoDatabaseAdapter contratoOperacionalAdapter, TalhaoMissaoDatabaseAdapter talhaoAdapter)
        {
            this.contratoOperacionalAdapter = contratoOperacionalAdapter;
            this.talhaoAdapter = talhaoAdapter;
        }

        public Missao FromDataReader(MappedDbDataReader reader)
        {
            // A true isopen maps to Iniciada and false to NaoIniciada; this adapter produces no
            // other status.
            StatusMissao status = reader.GetBoolean("mission", "isopen") ?
                StatusMissao.Iniciada : StatusMissao.NaoIniciada;

            long? dataInicio = reader.GetNullableInt64("mission", "startdate");
            long? dataTermino = reader.GetNullableInt64("mission", "enddate");
            ContratoOperacionalMissao contratoOperacional = contratoOperacionalAdapter.FromDataReader(reader);
            TalhaoMissao talhao = talhaoAdapter.FromDataReader(reader);
            string nome = reader.GetString("mission", "name");

            // Each start and end value is converted only when present. A mission without dates
            // therefore keeps null rather than getting a default DateTime.
            DateTime? dataInicioFormat = dataInicio == null ? null : DateTimeTransform.FromUnixTimeMilliseconds(dataInicio.Value);
            DateTime? dataTerminoFormat = dataTermino == null ? null : DateTimeTransform.FromUnixTimeMilliseconds(dataTermino.Value);

            // The applicationmap column is passed on as an untyped object, with no conversion in
            // this adapter.
            return new Missao(contratoOperacional, talhao, nome, dataInicioFormat, dataTerminoFormat, status, reader.GetValue<object>("mission", "applicationmap"));
        }

        /// <summary>
        /// This is an iterator, so parameters are yielded lazily in order service, operation, field
        /// order, and nothing is built until the sequence is enumerated.
        /// </summary>
        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeMissao value)
        {
            yield return new DbParameterDefinition("mission", "idorderservice", value.OrdemServico);
            yield return new DbParameterDefinition("mission", "idoperation", value.Operacao);
            yield return new DbParameterDefinition("mission", "idfield", value.Talhao);
        }
    }
}
