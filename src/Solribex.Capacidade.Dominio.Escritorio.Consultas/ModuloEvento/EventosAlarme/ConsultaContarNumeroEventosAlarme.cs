/*
 * Counts all EventoAlarme records for a ContarNumeroEventosAlarme request. The count query is
 * created once from the injected factory in the constructor and shared by every Handle call. The
 * request itself is ignored, so Execute receives only the cancellation token, and its task is
 * returned without awaiting.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosAlarme;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosAlarme.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.EventosAlarme
{
    internal sealed class ConsultaContarNumeroEventosAlarme : QueryHandler<ContarNumeroEventosAlarme, long>
    {
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroEventosAlarme(CountAllFactory<EventoAlarme> countAllFactory)
        {
            countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroEventosAlarme request, System.Threading.CancellationToken cancellationToken)
        {
            return countQuery.Execute(cancellationToken);
        }
    }
}
