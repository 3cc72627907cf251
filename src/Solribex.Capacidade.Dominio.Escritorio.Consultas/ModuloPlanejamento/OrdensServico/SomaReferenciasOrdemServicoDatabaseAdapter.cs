/*
 * Maps one row of reference counts for a service order into a SomaReferenciasOrdemServico.
 */
using System.Collections.Immutable;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.OrdensServico.Dados;
using Solribex.Infrastructure.Database.DataTransfer;
using Dados = Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.OrdensServico.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.OrdensServico
{
    internal sealed class SomaReferenciasOrdemServicoDatabaseAdapter
        : DatabaseToObjectAdapter<Dados.SomaReferenciasOrdemServico>
    {
        public Dados.SomaReferenciasOrdemServico FromDataReader(MappedDbDataReader reader)
        {
            // The order id is read with GetInt32. The three counts, for order responsibles,
            // operational contracts and workfront links, are read with GetInt64 in that
            // constructor order.
            return new Dados.SomaReferenciasOrdemServico(
                reader.GetInt32("idorderservice"),
                reader.GetInt64("count_orderservice_responsible"),
                reader.GetInt64("count_operationalcontract"),
                reader.GetInt64("count_workfront_orderservice"));
        }
    }
}
