/*
 * Loads a single EventoAlarme, with its joined data, by the identity in an ObterEventoAlarme
 * request. The constructor builds the find-one query once, keyed by IdentidadeEventoAlarme. Handle
 * wraps request.Identidade in that key type, awaits the query and returns whatever it yields.
 */
using System;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosAlarme;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosAlarme.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.EventosAlarme
{
    internal sealed class ConsultaObterEventoAlarme : QueryHandler<ObterEventoAlarme, EventoAlarme>
    {
        private readonly Infrastructure.Database.RepositoryServicing.RepositoryQuery<IdentidadeEventoAlarme, EventoAlarme> findOneQuery;

        public ConsultaObterEventoAlarme(FindOneJoinedFactory<EventoAlarme, IdentidadeEventoAlarme> findOneFactory)
        {
            this.findOneQuery = findOneFactory.Create();
        }

        public async Task<EventoAlarme> Handle(ObterEventoAlarme request, System.Threading.CancellationToken cancellationToken)
        {
            return await findOneQuery.Execute(new IdentidadeEventoAlarme(request.Identidade), cancellationToken).NoSync();
        }
    }
}
