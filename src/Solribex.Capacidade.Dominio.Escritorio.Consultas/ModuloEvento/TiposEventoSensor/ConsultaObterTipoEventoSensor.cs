/*
 * Fetches a single sensor event type by identity, using a find-one query created once from the
 * injected factory and reused on each call. Handle wraps the request identity, then awaits and
 * returns the query's result.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoSensor;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoSensor.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.TiposEventoSensor
{
	internal sealed class ConsultaObterTipoEventoSensor : QueryHandler<ObterTipoEventoSensor, Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoSensor.Dados.TipoEventoSensor>
	{
		private readonly RepositoryQuery<IdentidadeTipoEventoSensor, Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoSensor.Dados.TipoEventoSensor> findOneQuery;

		public ConsultaObterTipoEventoSensor(FindOneFactory<Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoSensor.Dados.TipoEventoSensor, IdentidadeTipoEventoSensor> findOneFactory)
		{
			findOneQuery = findOneFactory.Create();
		}

		public async Task<Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoSensor.Dados.TipoEventoSensor> Handle(ObterTipoEventoSensor request, CancellationToken cancellationToken)
		{
			// Whatever the find-one query yields, including any not-found value it produces, is
			// passed back unchanged because no check follows.
			return await findOneQuery.Execute(new IdentidadeTipoEventoSensor(request.Identidade), cancellationToken).NoSync();
		}
	}
}
