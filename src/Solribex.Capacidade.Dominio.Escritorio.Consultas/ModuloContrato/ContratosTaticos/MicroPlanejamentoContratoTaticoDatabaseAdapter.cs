/*
 * Reads the micro-planning part of a tactical contract row. The nested planning comes from
 * PlanejamentoMicroPlanejamentoDatabaseAdapter, and the micro-planning id and name come from an
 * aliased table in the same row.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosTaticos.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.MicroPlanejamentos;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloContrato.ContratosTaticos
{
    internal sealed class MicroPlanejamentoContratoTaticoDatabaseAdapter
        : DatabaseToObjectAdapter<MicroPlanejamentoContratoTatico>
    {
        private readonly PlanejamentoMicroPlanejamentoDatabaseAdapter planejamentoAdapter;

        public MicroPlanejamentoContratoTaticoDatabaseAdapter(
            PlanejamentoMicroPlanejamentoDatabaseAdapter planejamentoAdapter
        )
        {
            this.planejamentoAdapter = planejamentoAdapter;
        }

        /// <summary>
        /// The planning adapter is called first on the same reader row, and the micro-planning id
        /// and name are read afterwards.
        /// </summary>
        public MicroPlanejamentoContratoTatico FromDataReader(MappedDbDataReader reader)
        {
            return new MicroPlanejamentoContratoTatico(
                planejamentoAdapter.FromDataReader(reader),
                reader.GetInt32(TableAlias, "idmicroplanning"),
                reader.GetString(TableAlias, "name")
            );
        }

        /// <summary>
        /// Built once for the type from microplanning and tacticalcontract. Both reads depend on it
        /// matching the alias used in the query.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias(
            "microplanning",
            "tacticalcontract"
        );
    }
}
