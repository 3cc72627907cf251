/*
 * Counts all Turno records for a ContarNumeroTurnos request. The constructor builds the count
 * query once from the injected factory, and every Handle call reuses it. The request carries
 * nothing the query needs, so only the cancellation token reaches Execute, and its task is
 * returned without awaiting.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.Turnos;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEmpresa.Turnos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEmpresa.Turnos
{
    internal sealed class ConsultaContarNumeroTurnos : QueryHandler<ContarNumeroTurnos, long>
    {
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroTurnos(CountAllFactory<Turno> countAllFactory)
        {
            countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroTurnos request, System.Threading.CancellationToken cancellationToken)
        {
            return countQuery.Execute(cancellationToken);
        }
    }
}
