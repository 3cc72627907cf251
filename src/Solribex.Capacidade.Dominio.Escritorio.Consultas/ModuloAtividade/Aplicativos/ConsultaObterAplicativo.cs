/*
 * Answers an ObterAplicativo request by looking up one Aplicativo by its integer identity. The
 * constructor builds the repository query once from a FindOneFactory, and every Handle call reuses
 * it.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Aplicativos;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Aplicativos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Aplicativos
{
	internal sealed class ConsultaObterAplicativo : QueryHandler<ObterAplicativo, Aplicativo>
	{
		private readonly RepositoryQuery<IdentidadeAplicativo, Aplicativo> findOneQuery;

		public ConsultaObterAplicativo(FindOneFactory<Aplicativo, IdentidadeAplicativo> findOneFactory)
		{
			this.findOneQuery = findOneFactory.Create();
		}

		public async Task<Aplicativo> Handle(ObterAplicativo request, CancellationToken cancellationToken)
		{
			// The request's int Identidade is wrapped in IdentidadeAplicativo to match the query's
			// key type. Unlike the sibling handlers, this one awaits the query through NoSync
			// rather than returning its task directly.
			return await this.findOneQuery.Execute(new IdentidadeAplicativo(request.Identidade), cancellationToken).NoSync();
		}
	}
}
