/*
 * Answers a count request for planning records by returning the total row count from a query built
 * once from a count-all factory for Planejamento. The request carries nothing used here, so each
 * call just runs the stored query with the caller's cancellation token.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Planejamentos;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Planejamentos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.Planejamentos
{
    /// <summary>
    /// Consulta o número de registros que estão cadastrados
    /// </summary>
    internal sealed class ConsultaContarNumeroPlanejamentos : QueryHandler<ContarNumeroPlanejamentos, long>
    {
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroPlanejamentos(CountAllFactory<Planejamento> countAllFactory)
        {
            // The query is created once per handler instance and reused by every Handle call.
            countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroPlanejamentos request, CancellationToken cancellationToken)
        {
            return countQuery.Execute(cancellationToken);
        }
    }
}
