/*
 * Returns one page of the blocks that belong to a given farm, each with its responsible people.
 * The constructor turns the joined find-by-parent query into a paged query through
 * AdaptadorPaginacao and builds a responsible lookup keyed by sets of integers. Handle runs the
 * page query and, for a non-empty page, fills in the responsibles through PreencherResponsaveis
 * with the ComResponsaveis combiner.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Blocos;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Blocos.Dados;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Fazendas.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloLocal.Fazendas;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.RepositoryServicing;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloLocal.Blocos
{
	internal sealed class ConsultaObterTodosBlocosPorFazenda : QueryHandler<ObterTodosBlocosPorFazenda, PaginaResultado<Bloco>>
	{
		private readonly RepositoryQuery<ObterPaginaPeloPai<IdentidadeFazenda>, PaginaResultado<Bloco>> findQuery;
		private readonly RepositoryQuery<IEnumerable<int>, ResponsavelComAssociacao<ResponsavelBloco>[]> obterResponsaveisQuery;

		public ConsultaObterTodosBlocosPorFazenda(FindAllJoinedByParentFactory<Bloco, Fazenda, IdentidadeFazenda> findFactory,
			ObterResponsaveisPeloRelacionamentoQueryFactory<ResponsavelComAssociacao<ResponsavelBloco>> obterResponsaveisFactory)
		{
			findQuery = AdaptadorPaginacao.ConverteParaPaginacao(findFactory.Create());
			obterResponsaveisQuery = obterResponsaveisFactory.Create();
		}

		public async Task<PaginaResultado<Bloco>> Handle(ObterTodosBlocosPorFazenda request, CancellationToken cancellationToken)
		{
			// The farm identity, page number and page size are copied from the request into an
			// ObterPaginaPeloPai keyed by IdentidadeFazenda, the input the paged parent query
			// expects.
			var pagina = await findQuery.Execute(new ObterPaginaPeloPai<IdentidadeFazenda>(new IdentidadeFazenda(request.IdentidadeFazenda), request.NumeroPagina, request.TamanhoPagina), cancellationToken).NoSync();
			// Empty pages skip the responsible lookup entirely.
			if (pagina.Itens.Length == 0)
				return pagina;

			pagina = await pagina.PreencherResponsaveis(BlocoExtensions.ComResponsaveis, obterResponsaveisQuery, cancellationToken).NoSync();
			return pagina;
		}
	}
}
