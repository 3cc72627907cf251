/*
 * Counts all expense event types by running a count query that the injected factory builds once in
 * the constructor. Handle ignores the request's contents and hands only the cancellation token to
 * that shared query, so every call returns the full row count as a long.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoGasto;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoGasto.Dados;
using DataTransfer = Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoGasto.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.TiposEventoGasto
{
    internal sealed class ConsultaContarNumeroTiposEventoGasto : QueryHandler<ContarNumeroTiposEventoGasto, long>
    {
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroTiposEventoGasto(CountAllFactory<DataTransfer.TipoEventoGasto> countAllFactory)
        {
            countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroTiposEventoGasto request, CancellationToken cancellationToken)
            => countQuery.Execute(cancellationToken);
    }
}
