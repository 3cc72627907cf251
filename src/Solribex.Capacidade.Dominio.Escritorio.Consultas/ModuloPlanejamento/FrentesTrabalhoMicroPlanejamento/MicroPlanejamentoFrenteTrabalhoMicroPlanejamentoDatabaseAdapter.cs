/*
 * Reads the micro-planning part of a joined row. It first delegates the planning portion to
 * PlanejamentoMicroPlanejamentoDatabaseAdapter. It then reads idmicroplanning and name under an
 * alias built from "microplanning" and "workfront_microplanning".
 */
using System;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.MicroPlanejamentos;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento
{
    internal sealed class MicroPlanejamentoFrenteTrabalhoMicroPlanejamentoDatabaseAdapter : DatabaseToObjectAdapter
        <MicroPlanejamentoFrenteTrabalhoMicroPlanejamento>
    {
        private static readonly String TableAlias = TableAliasing.GetTableAlias("microplanning",
            "workfront_microplanning");

        private readonly PlanejamentoMicroPlanejamentoDatabaseAdapter planejamentoAdapter;

        public MicroPlanejamentoFrenteTrabalhoMicroPlanejamentoDatabaseAdapter(PlanejamentoMicroPlanejamentoDatabaseAdapter
                                                                                   planejamentoAdapter) =>
            this.planejamentoAdapter = planejamentoAdapter;

        /// <summary>
        /// The planning object is read first and passed as the first constructor argument. All
        /// three values come from the same current row.
        /// </summary>
        public MicroPlanejamentoFrenteTrabalhoMicroPlanejamento FromDataReader(MappedDbDataReader reader) =>
            new MicroPlanejamentoFrenteTrabalhoMicroPlanejamento(planejamentoAdapter.FromDataReader(reader)
            , reader.GetInt32(TableAlias, "idmicroplanning"), reader.GetString(TableAlias, "name"));
    }
}
