/*
 * Answers a request to count operational-contract recipes. It hands the work to a count query that
 * the injected factory builds once in the constructor. Only the cancellation token is used;
 * nothing in the request reaches the query.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ReceitasContratoOperacional;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloContrato.ReceitasContratoOperacional
{
    internal sealed class ConsultaContarNumeroReceitasContratoOperacional : QueryHandler<ContarNumeroReceitasContratoOperacional, long>
    {
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroReceitasContratoOperacional(CountAllFactory<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ReceitasContratoOperacional.Dados.ReceitaContratoOperacional> countAllFactory)
        {
            // Created once for the handler's lifetime and shared by all calls.
            countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroReceitasContratoOperacional request, CancellationToken cancellationToken)
        {
            // The task is returned without awaiting, so results and failures pass straight
            // through.
            return countQuery.Execute(cancellationToken);
        }
    }
}
