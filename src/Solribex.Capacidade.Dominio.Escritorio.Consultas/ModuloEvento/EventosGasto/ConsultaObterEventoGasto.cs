/*
 * Fetches one EventoGasto by identity through a find-one query over joined data, built once from
 * the injected factory and reused across requests.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosGasto;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosGasto.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.EventosGasto
{
    internal sealed class ConsultaObterEventoGasto : QueryHandler<ObterEventoGasto, EventoGasto>
    {
        private readonly RepositoryQuery<IdentidadeEventoGasto, EventoGasto> findOneQuery;

        public ConsultaObterEventoGasto(FindOneJoinedFactory<EventoGasto, IdentidadeEventoGasto> findOneFactory)
        {
            this.findOneQuery = findOneFactory.Create();
        }

        public async Task<EventoGasto> Handle(ObterEventoGasto request, CancellationToken cancellationToken)
        {
            // The request's raw identity is wrapped in IdentidadeEventoGasto, the key type the
            // query expects; the query's result is returned unchanged, so an unknown identity
            // yields whatever the query gives.
            return await findOneQuery.Execute(new IdentidadeEventoGasto(request.Identidade), cancellationToken).NoSync();
        }
    }
}
