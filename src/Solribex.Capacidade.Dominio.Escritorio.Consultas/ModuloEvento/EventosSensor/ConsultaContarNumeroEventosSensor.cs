/*
 * Counts EventoSensor entries for ContarNumeroEventosSensor requests. It uses a count query that
 * the constructor obtains once from a CountAllFactory. Handle does not read the request.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosSensor;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

using System.Threading;
using System.Threading.Tasks;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.EventosSensor
{
    internal sealed class ConsultaContarNumeroEventosSensor : QueryHandler<ContarNumeroEventosSensor, long>
    {
        /// <summary>
        /// Typed with Void as input, so Execute receives only the cancellation token.
        /// </summary>
        private readonly RepositoryQuery<Void, long> countQuery;


        public ConsultaContarNumeroEventosSensor(CountAllFactory<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosSensor.Dados.EventoSensor> countAllFactory)
        {
            countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroEventosSensor request, CancellationToken cancellationToken) =>
            countQuery.Execute(cancellationToken);
    }
}
