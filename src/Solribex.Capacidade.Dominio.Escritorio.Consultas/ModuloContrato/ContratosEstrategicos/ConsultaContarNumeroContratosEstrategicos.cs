/*
 * Counts ContratoEstrategico records for a count request by running a query that is built once
 * from the injected CountAllFactory and shared by every call to Handle.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosEstrategicos;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosEstrategicos.Dados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloContrato.ContratosEstrategicos
{
    using static ThreadingExtensions;

    internal sealed class ConsultaContarNumeroContratosEstrategicos : Domain.Application.Messaging.QueryHandler<ContarNumeroContratosEstrategicos, Int64>
    {
        /// <summary>
        /// Its input type is Void, so the query runs with nothing but the cancellation token.
        /// </summary>
        private readonly RepositoryQuery<Void, Int64> countQuery;

        public ConsultaContarNumeroContratosEstrategicos(CountAllFactory<ContratoEstrategico> countAllFactory)
        {
            this.countQuery = countAllFactory.Create();
        }

        public Task<Int64> Handle(ContarNumeroContratosEstrategicos request, CancellationToken cancellationToken)
        {
            // The query's task is returned as is, without being awaited here, so any failure
            // surfaces when the caller awaits it.
            return countQuery.Execute(cancellationToken);
        }
    }
}
