/*
 * Maps the micro-planning columns of a database row into a MicroPlanejamentoOrdemServico. It reads
 * the same row that OrdemServicoDatabaseAdapter reads, and passes that row to
 * PlanejamentoMicroPlanejamentoDatabaseAdapter first. One row must therefore carry the order,
 * micro-planning and planning columns together.
 */
using System.Collections.Immutable;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.MicroPlanejamentos.Dados;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.OrdensServico.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.MicroPlanejamentos;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;
using Dados = Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.OrdensServico.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.OrdensServico
{
    internal sealed class MicroPlanejamentoOrdemServicoDatabaseAdapter
        : DatabaseToObjectAdapter<Dados.MicroPlanejamentoOrdemServico>
    {
        public MicroPlanejamentoOrdemServicoDatabaseAdapter(PlanejamentoMicroPlanejamentoDatabaseAdapter planejamentoAdapter)
        {
            this.planejamentoAdapter = planejamentoAdapter;
        }

        public Dados.MicroPlanejamentoOrdemServico FromDataReader(MappedDbDataReader reader)
        {
            // Argument order is the planning object, then idmicroplanning as an int and name as a
            // string, both taken from the aliased table.
            return new Dados.MicroPlanejamentoOrdemServico(
                planejamentoAdapter.FromDataReader(reader),
                reader.GetInt32(TableAlias, "idmicroplanning"),
                reader.GetString(TableAlias, "name"));
        }

        private readonly PlanejamentoMicroPlanejamentoDatabaseAdapter planejamentoAdapter;
        /// <summary>
        /// Alias for the microplanning table as seen from orderservice, computed once by
        /// TableAliasing and shared by all instances.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias("microplanning", "orderservice");
    }
}
