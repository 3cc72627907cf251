/*
 * Returns a page of micro-planning names from a find-all-names query. The constructor wraps that
 * query once with AdaptadorPaginacao, so it accepts a page request and yields a PaginaResultado of
 * NomeMicroPlanejamento. Handle passes the request itself as the page request and adds no
 * responsibles or other data.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.MicroPlanejamentos;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.MicroPlanejamentos.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.MicroPlanejamentos
{
	internal sealed class ConsultaObterTodosNomesMicroPlanejamentos : QueryHandler<ObterTodosNomesMicroPlanejamentos, PaginaResultado<NomeMicroPlanejamento>>
	{
		readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeMicroPlanejamento>> findNamesQuery;

		public ConsultaObterTodosNomesMicroPlanejamentos(FindAllNamesFactory<NomeMicroPlanejamento> findAllNamesFactory)
		{
			findNamesQuery = AdaptadorPaginacao.ConverteParaPaginacao(findAllNamesFactory.Create());
		}

		public Task<PaginaResultado<NomeMicroPlanejamento>> Handle(ObterTodosNomesMicroPlanejamentos request, CancellationToken cancellationToken)
		{
			// Returning the task without awaiting leaves any fault or cancellation to surface from
			// the query itself.
			return findNamesQuery.Execute(request, cancellationToken);
		}
	}
}
