/*
 * Answers a request to count tactical contracts. It hands the work to a count query that the
 * injected factory builds once in the constructor. The request carries nothing that is used, and
 * only the cancellation token reaches the query.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosTaticos;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloContrato.ContratosTaticos
{
    internal sealed class ConsultaContarNumeroContratosTaticos : QueryHandler<ContarNumeroContratosTaticos, long>
    {
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroContratosTaticos(CountAllFactory<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosTaticos.Dados.ContratoTatico> countAllFactory)
        {
            // Built once per handler instance and reused by every call to Handle.
            countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroContratosTaticos request, CancellationToken cancellationToken)
        {
            // The repository task is returned directly rather than awaited, so its result and any
            // failure pass straight to the caller.
            return countQuery.Execute(cancellationToken);
        }
    }
}
