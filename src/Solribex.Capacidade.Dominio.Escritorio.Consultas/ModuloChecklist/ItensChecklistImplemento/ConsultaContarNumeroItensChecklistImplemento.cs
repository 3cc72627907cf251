/*
 * Answers a request for the number of implement checklist items by running a count-all repository
 * query. The constructor builds the query once from the injected factory, and every Handle call
 * reuses it. The count does not depend on anything in the request, so the request is never read.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ItensChecklistImplemento;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ItensChecklistImplemento.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloChecklist.ItensChecklistImplemento
{
    internal sealed class ConsultaContarNumeroItensChecklistImplemento : QueryHandler<ContarNumeroItensChecklistImplemento, long>
    {
        /// <summary>
        /// The query's input type is Void, so Execute takes only the cancellation token and there
        /// is nothing to filter on.
        /// </summary>
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroItensChecklistImplemento(CountAllFactory<ItemChecklistImplemento> countAllFactory)
        {
            countQuery = countAllFactory.Create();
        }

        /// <summary>
        /// Returns the query's task as it is, without awaiting it, so a failure or cancellation
        /// inside Execute reaches the caller through that task.
        /// </summary>
        public Task<long> Handle(ContarNumeroItensChecklistImplemento request, CancellationToken cancellationToken)
        {
            return countQuery.Execute(cancellationToken);
        }
    }
}
