/*
 * Converts a joined row into a ContratoTatico and turns an IdentidadeContratoTatico into filter
 * parameters. The activity and micro-planning parts come from two injected adapters reading the
 * same row, and the contract's own fields come from the tacticalcontract table.
 */
using System;
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosTaticos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloContrato.ContratosTaticos
{
    internal sealed class ContratoTaticoDatabaseAdapter
        : DatabaseToObjectAdapter<ContratoTatico>,
            ObjectToDatabaseAdapter<IdentidadeContratoTatico>
    {
        private readonly AtividadeContratoTaticoDatabaseAdapter atividadeAdapter;
        private readonly MicroPlanejamentoContratoTaticoDatabaseAdapter microPlanejamentoAdapter;

        public ContratoTaticoDatabaseAdapter(
            AtividadeContratoTaticoDatabaseAdapter atividadeAdapter,
            MicroPlanejamentoContratoTaticoDatabaseAdapter microPlanejamentoAdapter
        )
        {
            this.atividadeAdapter = atividadeAdapter;
            this.microPlanejamentoAdapter = microPlanejamentoAdapter;
        }

        public ContratoTatico FromDataReader(MappedDbDataReader reader)
        {
            // A true isopen value becomes StatusContrato.Aberto, and false becomes Fechado.
            var status = reader.GetBoolean("tacticalcontract", "isopen")
                ? Aplicacao.Estrutura.Mensagens.ModuloContrato.Contratos.Dados.StatusContrato.Aberto
                : Aplicacao.Estrutura.Mensagens.ModuloContrato.Contratos.Dados.StatusContrato.Fechado;

            // Dates are nullable millisecond values. A null start or end stays null, and the
            // converter runs only for present values.
            var inicio = reader.GetNullableInt64("tacticalcontract", "startdate");
            var fim = reader.GetNullableInt64("tacticalcontract", "enddate");

            // Both nested adapters read the current row, so it must include the joined activity
            // and micro-planning columns.
            var atividade = atividadeAdapter.FromDataReader(reader);
            var microPlanejamento = microPlanejamentoAdapter.FromDataReader(reader);

            var nome = reader.GetString("tacticalcontract", "name");
            var inicioUtc = inicio.HasValue ? DateTimeTransform.FromUnixTimeMilliseconds(inicio.Value) : default(DateTime?);
            var fimUtc = fim.HasValue ? DateTimeTransform.FromUnixTimeMilliseconds(fim.Value) : default(DateTime?);

            return new ContratoTatico(atividade, microPlanejamento, nome, inicioUtc, fimUtc, status);
        }

        /// <summary>
        /// Yields idmicroplanning then idactivity, taken from the key's MicroPlanejamento and
        /// Atividade properties. The sequence is produced lazily on enumeration.
        /// </summary>
        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeContratoTatico value)
        {
            yield return new DbParameterDefinition("tacticalcontract", "idmicroplanning", value.MicroPlanejamento);
            yield return new DbParameterDefinition("tacticalcontract", "idactivity", value.Atividade);
        }
    }
}
