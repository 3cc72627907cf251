/*
 * Returns the reference totals for one block by running a dependents-count query that the
 * constructor builds once from the injected factory and that Handle reuses for each request.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Blocos;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Blocos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloLocal.Blocos
{
	internal sealed class ConsultaObterSomaReferenciasBloco : QueryHandler<ObterSomaReferenciasBloco, SomaReferenciasBloco>
	{
		private readonly RepositoryQuery<IdentidadeBloco, SomaReferenciasBloco> calcularReferenciasQuery;

		public ConsultaObterSomaReferenciasBloco(CountDependentsFactory<Bloco, IdentidadeBloco, SomaReferenciasBloco> obterSomaReferenciasFactory)
		{
			calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
		}

		public Task<SomaReferenciasBloco> Handle(ObterSomaReferenciasBloco request, CancellationToken cancellationToken)
		{
			// The request's identity is wrapped in IdentidadeBloco to match the query's input
			// type, and the task is returned unawaited.
			return calcularReferenciasQuery.Execute(new IdentidadeBloco(request.Identidade), cancellationToken);
		}
	}
}
