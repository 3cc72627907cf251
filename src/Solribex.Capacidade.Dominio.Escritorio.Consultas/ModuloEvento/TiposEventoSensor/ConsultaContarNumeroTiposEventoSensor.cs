/*
 * Answers a count request for sensor event types by running a parameterless count query that the
 * constructor builds once from the injected factory. Each Handle call reuses that query object and
 * passes it only the cancellation token.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoSensor;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.TiposEventoSensor
{
	internal sealed class ConsultaContarNumeroTiposEventoSensor : QueryHandler<ContarNumeroTiposEventoSensor, long>
	{
		private readonly RepositoryQuery<Void, long> countQuery;

		public ConsultaContarNumeroTiposEventoSensor(CountAllFactory<Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoSensor.Dados.TipoEventoSensor> countAllFactory)
		{
			countQuery = countAllFactory.Create();
		}

		public Task<long> Handle(ContarNumeroTiposEventoSensor request, CancellationToken cancellationToken)
		{
			// The task is returned without awaiting, so the count and any failure reach the
			// caller's own await.
			return countQuery.Execute(cancellationToken);
		}
	}
}
