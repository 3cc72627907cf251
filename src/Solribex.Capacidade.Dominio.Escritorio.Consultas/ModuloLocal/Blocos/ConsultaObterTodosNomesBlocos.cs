/*
 * Serves a paged list of block names. The constructor adapts the find-all-names query into a paged
 * query once through AdaptadorPaginacao, and Handle runs it with the request as the page input.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Blocos;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Blocos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloLocal.Blocos
{
	internal sealed class ConsultaObterTodosNomesBlocos : QueryHandler<ObterTodosNomesBlocos, PaginaResultado<NomeBloco>>
	{
		private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeBloco>> findNamesQuery;

		public ConsultaObterTodosNomesBlocos(FindAllNamesFactory<NomeBloco> findAllNamesFactory)
		{
			findNamesQuery = AdaptadorPaginacao.ConverteParaPaginacao(findAllNamesFactory.Create());
		}

		public Task<PaginaResultado<NomeBloco>> Handle(ObterTodosNomesBlocos request, CancellationToken cancellationToken)
		{
			// No responsibles are attached here, so the paged result goes back exactly as the
			// query produces it, unawaited.
			return findNamesQuery.Execute(request, cancellationToken);
		}
	}
}
