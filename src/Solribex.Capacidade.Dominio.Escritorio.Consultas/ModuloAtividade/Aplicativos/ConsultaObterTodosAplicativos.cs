/*
 * Answers ObterTodosAplicativos with one page of Aplicativo records. The FindAllFactory query is
 * created once and wrapped by ConverteParaPaginacao into a query that takes ObterPagina and yields
 * PaginaResultado<Aplicativo>.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Aplicativos;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Aplicativos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Aplicativos
{
	internal sealed class ConsultaObterTodosAplicativos : QueryHandler<ObterTodosAplicativos, PaginaResultado<Aplicativo>>
	{
		private readonly RepositoryQuery<ObterPagina, PaginaResultado<Aplicativo>> findAplicativoQuery;

		public ConsultaObterTodosAplicativos(FindAllFactory<Aplicativo> findAllAplicativoFactory)
		{
			this.findAplicativoQuery = findAllAplicativoFactory.Create().ConverteParaPaginacao();
		}

		public Task<PaginaResultado<Aplicativo>> Handle(ObterTodosAplicativos request, CancellationToken cancellationToken)
		{
			// The request itself is passed as the ObterPagina argument, which requires
			// ObterTodosAplicativos to be assignable to ObterPagina.
			return this.findAplicativoQuery.Execute(request, cancellationToken);
		}
	}
}
