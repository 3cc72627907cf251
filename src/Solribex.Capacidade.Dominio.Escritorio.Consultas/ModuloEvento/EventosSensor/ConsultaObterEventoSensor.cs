/*
 * Looks up a single EventoSensor for an ObterEventoSensor request. The request's Identidade is
 * wrapped in an IdentidadeEventoSensor and given to a find-one query built once from
 * FindOneJoinedFactory. In this module, EventoSensorDatabaseAdapter implements both conversions
 * this query type involves. It turns the key into the idsensorevent parameter and a row into an
 * EventoSensor.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosSensor;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosSensor.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

using System.Threading;
using System.Threading.Tasks;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.EventosSensor
{
    internal sealed class ConsultaObterEventoSensor : QueryHandler<ObterEventoSensor, Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosSensor.Dados.EventoSensor>
    {
        private readonly RepositoryQuery<IdentidadeEventoSensor, Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosSensor.Dados.EventoSensor> findOneQuery;

        public ConsultaObterEventoSensor(FindOneJoinedFactory<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosSensor.Dados.EventoSensor, IdentidadeEventoSensor> findOneFactory)
        {
            findOneQuery = findOneFactory.Create();
        }

        /// <summary>
        /// A fresh key object is made per call, while the query instance is shared by all calls.
        /// </summary>
        public async Task<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosSensor.Dados.EventoSensor> Handle(ObterEventoSensor request, CancellationToken cancellationToken) =>
            await findOneQuery.Execute(new IdentidadeEventoSensor(request.Identidade), cancellationToken).NoSync();
    }
}
