/*
 * Handles a request for the reference totals of one sensor event type. The constructor builds a
 * dependents-count query once from the injected factory, and Handle wraps the request's identity
 * value in IdentidadeTipoEventoSensor before running it.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoSensor;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoSensor.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.TiposEventoSensor
{
	internal sealed class ConsultaObterSomaReferenciasTipoEventoSensor : QueryHandler<ObterSomaReferenciasTipoEventoSensor, SomaReferenciasTipoEventoSensor>
	{
		private readonly RepositoryQuery<IdentidadeTipoEventoSensor, SomaReferenciasTipoEventoSensor> calcularReferenciasQuery;

		public ConsultaObterSomaReferenciasTipoEventoSensor(
			CountDependentsFactory<Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoSensor.Dados.TipoEventoSensor, IdentidadeTipoEventoSensor, SomaReferenciasTipoEventoSensor> obterSomaReferenciasFactory)
		{
			calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
		}

		public Task<SomaReferenciasTipoEventoSensor> Handle(ObterSomaReferenciasTipoEventoSensor request, CancellationToken cancellationToken)
		{
			// The raw identity is wrapped because the query is typed on
			// IdentidadeTipoEventoSensor. The task is returned unawaited, so a failure surfaces at
			// the caller's await.
			return calcularReferenciasQuery.Execute(new IdentidadeTipoEventoSensor(request.Identidade), cancellationToken);
		}
	}
}
