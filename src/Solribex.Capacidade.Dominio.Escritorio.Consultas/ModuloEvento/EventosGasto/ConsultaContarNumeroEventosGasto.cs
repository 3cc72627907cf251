/*
 * Counts EventoGasto records with a count-all repository query that is built once from the
 * injected factory in the constructor and reused for every request.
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
    internal sealed class ConsultaContarNumeroEventosGasto : QueryHandler<ContarNumeroEventosGasto, long>
    {
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroEventosGasto(CountAllFactory<EventoGasto> countAllFactory)
        {
            this.countQuery = countAllFactory.Create();
        }

        /// <summary>
        /// The request carries nothing the count needs, so it is not read; only the cancellation
        /// token is forwarded to the query.
        /// </summary>
        public Task<long> Handle(ContarNumeroEventosGasto request, CancellationToken cancellationToken)
        {
            return countQuery.Execute(cancellationToken);
        }
    }
}
