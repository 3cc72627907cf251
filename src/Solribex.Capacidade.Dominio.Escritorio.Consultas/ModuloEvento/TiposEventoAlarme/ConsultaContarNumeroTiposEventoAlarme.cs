/*
 * Answers a request for the total number of alarm event types by running a repository count query.
 * The constructor builds the query once from the injected count factory, and every request reuses
 * it.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoAlarme;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoAlarme.Dados;
using DataTransfer = Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoAlarme.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.TiposEventoAlarme
{
    internal sealed class ConsultaContarNumeroTiposEventoAlarme : QueryHandler<ContarNumeroTiposEventoAlarme, long>
    {
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroTiposEventoAlarme(CountAllFactory<DataTransfer.TipoEventoAlarme> countAllFactory)
        {
            countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroTiposEventoAlarme request, CancellationToken cancellationToken)
            => countQuery.Execute(cancellationToken);
    }
}
