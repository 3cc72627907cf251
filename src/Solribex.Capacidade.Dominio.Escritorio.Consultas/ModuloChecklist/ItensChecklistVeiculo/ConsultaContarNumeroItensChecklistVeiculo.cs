/*
 * Answers a request for the number of vehicle checklist items by running a count-all query. The
 * constructor creates that query once from the injected factory. Each Handle call executes it
 * again with just the cancellation token, and the request's contents are not used.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ItensChecklistVeiculo;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ItensChecklistVeiculo.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloChecklist.ItensChecklistVeiculo
{
    internal sealed class ConsultaContarNumeroItensChecklistVeiculo : QueryHandler<ContarNumeroItensChecklistVeiculo, long>
    {
        /// <summary>
        /// Void input means the count covers every vehicle checklist item and cannot be narrowed by
        /// the request.
        /// </summary>
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroItensChecklistVeiculo(CountAllFactory<ItemChecklistVeiculo> countAllFactory)
        {
            countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroItensChecklistVeiculo request, CancellationToken cancellationToken)
        {
            // The task is returned without awaiting, so errors and cancellation reach the caller
            // through it.
            return countQuery.Execute(cancellationToken);
        }
    }
}
