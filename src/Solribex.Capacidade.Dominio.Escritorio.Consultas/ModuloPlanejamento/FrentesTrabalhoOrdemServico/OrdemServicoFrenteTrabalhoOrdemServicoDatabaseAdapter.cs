/*
 * Reads the order-service part of a joined row. It first delegates the micro-planning portion to
 * MicroPlanejamentoOrdemServicoDatabaseAdapter. It then reads idorderservice and name under an
 * alias built from "orderservice" and "workfront_orderservice".
 */
using System;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoOrdemServico.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.OrdensServico;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.FrentesTrabalhoOrdemServico
{
    internal sealed class OrdemServicoFrenteTrabalhoOrdemServicoDatabaseAdapter : DatabaseToObjectAdapter
        <OrdemServicoFrenteTrabalhoOrdemServico>
    {
        private static readonly String TableAlias = TableAliasing.GetTableAlias("orderservice", "workfront_orderservice");
        private readonly MicroPlanejamentoOrdemServicoDatabaseAdapter microPlanejamentoAdapter;

        public OrdemServicoFrenteTrabalhoOrdemServicoDatabaseAdapter(MicroPlanejamentoOrdemServicoDatabaseAdapter
                                                                         microPlanejamentoAdapter) =>
            this.microPlanejamentoAdapter = microPlanejamentoAdapter;

        /// <summary>
        /// The nested micro-planning object comes first in the constructor call, and every value is
        /// read from the same current row.
        /// </summary>
        public OrdemServicoFrenteTrabalhoOrdemServico FromDataReader(MappedDbDataReader reader) =>
            new OrdemServicoFrenteTrabalhoOrdemServico(microPlanejamentoAdapter.FromDataReader(reader)
            , reader.GetInt32(TableAlias, "idorderservice"), reader.GetString(TableAlias, "name"));
    }
}
