/*
 * Answers ObterTodosNomesAplicativos with one page of NomeAplicativo entries. The query comes from
 * a FindAllNamesFactory and is made pageable once in the constructor with ConverteParaPaginacao.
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
	internal sealed class ConsultaObterTodosNomesAplicativos : QueryHandler<ObterTodosNomesAplicativos, PaginaResultado<NomeAplicativo>>
	{
		private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeAplicativo>> findNamesQuery;

		public ConsultaObterTodosNomesAplicativos(FindAllNamesFactory<NomeAplicativo> findAllNamesFactory)
		{
			this.findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();
		}

		public Task<PaginaResultado<NomeAplicativo>> Handle(ObterTodosNomesAplicativos request, CancellationToken cancellationToken)
		{
			// The request serves directly as the ObterPagina input. Each returned NomeAplicativo
			// pairs an integer id with a name, as NomeAplicativoDatabaseAdapter builds it.
			return this.findNamesQuery.Execute(request, cancellationToken);
		}
	}
}
