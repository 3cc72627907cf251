/*
 * Returns one page of micro-planning records with their responsible people filled in. The
 * constructor wraps the joined find-all query with AdaptadorPaginacao so it takes a page request
 * and yields a PaginaResultado. It also builds a second query that looks up responsibles by a set
 * of integer ids. Handle fetches the page first. Only when the page has items does it pass the
 * page, ComResponsaveis and that query to PreencherResponsaveis, whose returned page is the
 * result.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.MicroPlanejamentos;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.MicroPlanejamentos.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.RepositoryServicing;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.MicroPlanejamentos
{
	internal sealed class ConsultaObterTodosMicroPlanejamentos : QueryHandler<ObterTodosMicroPlanejamentos, PaginaResultado<MicroPlanejamento>>
	{
		readonly RepositoryQuery<ObterPagina, PaginaResultado<MicroPlanejamento>> findQuery;
		readonly RepositoryQuery<IEnumerable<int>, ResponsavelComAssociacao<ResponsavelMicroPlanejamento>[]> obterResponsaveisQuery;

		public ConsultaObterTodosMicroPlanejamentos
		(
			FindAllJoinedFactory<MicroPlanejamento> findFactory,
			ObterResponsaveisPeloRelacionamentoQueryFactory<ResponsavelComAssociacao<ResponsavelMicroPlanejamento>> obterResponsaveisFactory
		)
		{
			findQuery = AdaptadorPaginacao.ConverteParaPaginacao(findFactory.Create());
			obterResponsaveisQuery = obterResponsaveisFactory.Create();
		}

		public async Task<PaginaResultado<MicroPlanejamento>> Handle(ObterTodosMicroPlanejamentos request, CancellationToken cancellationToken)
		{
			// The request object itself serves as the page request.
			var pagina = await findQuery.Execute(request, cancellationToken).NoSync();

			// An empty page is returned as is, and no responsible lookup runs.
			if (pagina.Itens.Length == 0)
				return pagina;

			pagina = await pagina.PreencherResponsaveis
				(
					MicroPlanejamentoExtensions.ComResponsaveis,
					obterResponsaveisQuery,
					cancellationToken
				).NoSync();

			return pagina;
		}
	}
}
