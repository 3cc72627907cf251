/*
 * Reads the order-service part of an operational contract row. The nested micro-planning comes
 * from MicroPlanejamentoOrdemServicoDatabaseAdapter, and the order-service id and name come from
 * an aliased table in the same row.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosOperacionais.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.OrdensServico;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloContrato.ContratosOperacionais
{
    internal sealed class OrdemServicoContratoOperacionalDatabaseAdapter
        : DatabaseToObjectAdapter<OrdemServicoContratoOperacional>
    {
        private readonly MicroPlanejamentoOrdemServicoDatabaseAdapter microPlanejamentoAdapter;

        public OrdemServicoContratoOperacionalDatabaseAdapter(
            MicroPlanejamentoOrdemServicoDatabaseAdapter microPlanejamentoAdapter
        )
        {
            this.microPlanejamentoAdapter = microPlanejamentoAdapter;
        }

        /// <summary>
        /// The micro-planning adapter reads the same reader row, so that row must already hold the
        /// joined micro-planning columns too.
        /// </summary>
        public OrdemServicoContratoOperacional FromDataReader(MappedDbDataReader reader)
        {
            return new OrdemServicoContratoOperacional(
                microPlanejamentoAdapter.FromDataReader(reader),
                reader.GetInt32(TableAlias, "idorderservice"),
                reader.GetString(TableAlias, "name")
            );
        }

        /// <summary>
        /// Built once per type from orderservice and operationalcontract. Every column read in
        /// FromDataReader goes through this alias, so a different join alias would miss these
        /// columns.
        /// </summary>
        private static readonly string TableAlias = TableAliasing.GetTableAlias(
            "orderservice",
            "operationalcontract"
        );
    }
}
