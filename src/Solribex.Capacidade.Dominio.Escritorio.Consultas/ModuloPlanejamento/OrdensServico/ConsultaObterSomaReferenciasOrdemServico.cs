/*
 * Returns the dependent-reference counts for one service order, using a query built once by
 * CountDependentsFactory for OrdemServico. Handle wraps the request identity in
 * IdentidadeOrdemServico and returns the repository task without awaiting it. Cancellation or
 * failure from Execute therefore reaches the caller unchanged.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.OrdensServico;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.OrdensServico.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.OrdensServico
{
    internal sealed class ConsultaObterSomaReferenciasOrdemServico : QueryHandler<ObterSomaReferenciasOrdemServico, SomaReferenciasOrdemServico>
    {
        /// <summary>
        /// The input is the order identity and the output is the aggregated counts. It is built
        /// once and shared by every Handle call on this instance.
        /// </summary>
        private readonly RepositoryQuery<IdentidadeOrdemServico, SomaReferenciasOrdemServico> calcularReferenciasQuery;

        public ConsultaObterSomaReferenciasOrdemServico
        (
            CountDependentsFactory<Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.OrdensServico.Dados.OrdemServico, IdentidadeOrdemServico, SomaReferenciasOrdemServico> obterSomaReferenciasFactory
        )
        {
            this.calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }

        public Task<SomaReferenciasOrdemServico> Handle(ObterSomaReferenciasOrdemServico request, CancellationToken cancellationToken)
        {
            return calcularReferenciasQuery.Execute(new IdentidadeOrdemServico(request.Identidade), cancellationToken);
        }
    }
}
