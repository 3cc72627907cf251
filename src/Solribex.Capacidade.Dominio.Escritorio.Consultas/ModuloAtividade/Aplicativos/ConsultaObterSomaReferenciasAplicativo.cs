/*
 * Answers ObterSomaReferenciasAplicativo with the reference total for one Aplicativo. It uses a
 * query built once from a CountDependentsFactory keyed on IdentidadeAplicativo.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Aplicativos;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Aplicativos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Aplicativos
{
	internal sealed class ConsultaObterSomaReferenciasAplicativo : QueryHandler<ObterSomaReferenciasAplicativo, SomaReferenciasAplicativo>
	{
		private readonly RepositoryQuery<IdentidadeAplicativo, SomaReferenciasAplicativo> calcularReferenciasQuery;

		public ConsultaObterSomaReferenciasAplicativo(CountDependentsFactory<Aplicativo, IdentidadeAplicativo, SomaReferenciasAplicativo> obterSomaReferenciasFactory)
		{
			this.calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
		}

		public Task<SomaReferenciasAplicativo> Handle(ObterSomaReferenciasAplicativo request, CancellationToken cancellationToken)
		{
			// The task is returned without awaiting, so an exception thrown synchronously by
			// Execute propagates straight out of Handle. The result type matches what
			// SomaReferenciasAplicativoDatabaseAdapter builds, namely an idapp with its
			// count_activity.
			return this.calcularReferenciasQuery.Execute(new IdentidadeAplicativo(request.Identidade), cancellationToken);
		}
	}
}
