/*
 * Returns one page of blocks with their responsible people. The constructor adapts the joined
 * find-all query into a paged one through AdaptadorPaginacao and builds a query that looks up
 * responsibles by a set of integer keys. Handle runs the page query first, then hands the page,
 * the ComResponsaveis combiner and the lookup query to PreencherResponsaveis.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Blocos;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Blocos.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.RepositoryServicing;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloLocal.Blocos
{
	internal sealed class ConsultaObterTodosBlocos : QueryHandler<ObterTodosBlocos, PaginaResultado<Bloco>>
	{
		private readonly RepositoryQuery<ObterPagina, PaginaResultado<Bloco>> findQuery;
		private readonly RepositoryQuery<IEnumerable<int>, ResponsavelComAssociacao<ResponsavelBloco>[]> obterResponsaveisQuery;

		public ConsultaObterTodosBlocos(
			FindAllJoinedFactory<Bloco> findFactory,
			ObterResponsaveisPeloRelacionamentoQueryFactory<ResponsavelComAssociacao<ResponsavelBloco>> obterResponsaveisFactory)
		{
			this.findQuery = AdaptadorPaginacao.ConverteParaPaginacao(findFactory.Create());
			this.obterResponsaveisQuery = obterResponsaveisFactory.Create();
		}

		public async Task<PaginaResultado<Bloco>> Handle(ObterTodosBlocos request, CancellationToken cancellationToken)
		{
			var pagina = await findQuery.Execute(request, cancellationToken).NoSync();
			// An empty page is returned as is, so the responsible lookup is never run with no
			// keys.
			if (pagina.Itens.Length == 0)
				return pagina;

			// The page returned by PreencherResponsaveis replaces the one read first.
			pagina = await pagina.PreencherResponsaveis(BlocoExtensions.ComResponsaveis, obterResponsaveisQuery, cancellationToken).NoSync();
			return pagina;
		}
	}
}
