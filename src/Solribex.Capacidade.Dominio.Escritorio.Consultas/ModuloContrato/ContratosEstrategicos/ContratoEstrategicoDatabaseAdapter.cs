/*
 * Maps a joined database row into a ContratoEstrategico, and turns an
 * IdentidadeContratoEstrategico into the two parameters that identify a strategic contract.
 * Reading hands the planning and activity-type parts to two injected adapters, which read the same
 * row under their own table aliases. The row must therefore carry those joined columns alongside
 * the strategiccontract ones.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosEstrategicos.Dados;
using Solribex.Capacidade.Aplicacao.Estrutura.Mensagens.ModuloContrato.Contratos.Dados;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloContrato.ContratosEstrategicos
{
    internal sealed class ContratoEstrategicoDatabaseAdapter : DatabaseToObjectAdapter<ContratoEstrategico>, ObjectToDatabaseAdapter<IdentidadeContratoEstrategico>
    {
        private readonly PlanejamentoContratoEstrategicoDatabaseAdapter planejamentoAdapter;
        private readonly TipoAtividadeContratoEstrategicoDatabaseAdapter tipoAtividadeAdapter;

        public ContratoEstrategicoDatabaseAdapter(PlanejamentoContratoEstrategicoDatabaseAdapter planejamentoAdapter, TipoAtividadeContratoEstrategicoDatabaseAdapter tipoAtividadeAdapter)
        {
            this.planejamentoAdapter = planejamentoAdapter;
            this.tipoAtividadeAdapter = tipoAtividadeAdapter;
        }

        public ContratoEstrategico FromDataReader(MappedDbDataReader reader)
        {
            // isopen maps true to Aberto and false to Fechado, and there is no third status.
            var status = reader.GetBoolean("strategiccontract", "isopen")
                ? StatusContrato.Aberto
                : StatusContrato.Fechado;

            // Dates are read as nullable Int64 values and converted with
            // DateTimeTransform.FromUnixTimeMilliseconds only when present, so a null column gives
            // a null date.
            var datainicio = reader.GetNullableInt64("strategiccontract", "startdate");
            var datafim = reader.GetNullableInt64("strategiccontract", "enddate");

            // The nested adapters read the same current row as the columns above.
            var planejamento = this.planejamentoAdapter.FromDataReader(reader);
            var tipoAtividade = this.tipoAtividadeAdapter.FromDataReader(reader);
            var nome = reader.GetString("strategiccontract", "name");

            return new ContratoEstrategico
            (
                planejamento: planejamento,
                tipoatividade: tipoAtividade,
                nome: nome,
                datainicio: datainicio != null ? DateTimeTransform.FromUnixTimeMilliseconds(datainicio.Value) : default(DateTime?),
                datafim: datafim != null ? DateTimeTransform.FromUnixTimeMilliseconds(datafim.Value) : default(DateTime?),
                status: status
            );
        }

        public IEnumerable<DbParameterDefinition> ToDbParameters(IdentidadeContratoEstrategico value)
        {
            // The parameters are yielded lazily in this order, planning then activity type, both
            // under the strategiccontract table.
            yield return new DbParameterDefinition("strategiccontract", "idplanning", value.Planejamento );
            yield return new DbParameterDefinition("strategiccontract", "idactivitytype", value.TipoAtividade );
        }
    }

    /// <summary>
    /// Composite key of a strategic contract: a planning identifier and an activity-type
    /// identifier, both fixed at construction.
    /// </summary>
    internal sealed class IdentidadeContratoEstrategico
    {
        public int Planejamento { get; }
        public int TipoAtividade { get; }

        public IdentidadeContratoEstrategico(int planejamento, int tipoAtividade)
        {
            Planejamento = planejamento;
            TipoAtividade = tipoAtividade;
        }
    }
}
