/*
 * Returns the SomaReferenciasMicroPlanejamento for one micro-planning from a query built once by a
 * count-dependents factory keyed by IdentidadeMicroPlanejamento. Handle wraps the request's
 * integer identity in that key type and forwards it with the cancellation token.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.MicroPlanejamentos;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.MicroPlanejamentos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.MicroPlanejamentos
{
	internal sealed class ConsultaObterSomaReferenciasMicroPlanejamento : QueryHandler<ObterSomaReferenciasMicroPlanejamento, SomaReferenciasMicroPlanejamento>
	{
		/// <summary>
		/// Built in the constructor and shared by every Handle call on this instance.
		/// </summary>
		readonly RepositoryQuery<IdentidadeMicroPlanejamento, SomaReferenciasMicroPlanejamento> calcularReferenciasQuery;

		public ConsultaObterSomaReferenciasMicroPlanejamento(CountDependentsFactory<MicroPlanejamento, IdentidadeMicroPlanejamento, SomaReferenciasMicroPlanejamento> obterSomaReferenciasFactory)
		{
			calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
		}

		public Task<SomaReferenciasMicroPlanejamento> Handle(ObterSomaReferenciasMicroPlanejamento request, CancellationToken cancellationToken)
		{
			// The query's task is returned without awaiting, so its result or fault reaches the
			// caller unchanged.
			return calcularReferenciasQuery.Execute(new IdentidadeMicroPlanejamento(request.Identidade), cancellationToken);
		}
	}
}
