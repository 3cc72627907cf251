/*
 * Answers a ContarNumeroOrdensServico request with the total number of service order rows, as a
 * long. The constructor builds one input-less count query (Void input) from the injected
 * CountAllFactory, and every Handle call reuses it.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.OrdensServico;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.OrdensServico
{
    internal sealed class ConsultaContarNumeroOrdensServico : QueryHandler<ContarNumeroOrdensServico, long>
    {
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroOrdensServico(CountAllFactory<Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.OrdensServico.Dados.OrdemServico> countAllFactory)
        {
            countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroOrdensServico request, CancellationToken cancellationToken)
        {
            // The request's contents are never read. The repository task is returned without
            // awaiting, so its result, cancellation or failure reaches the caller directly.
            return countQuery.Execute(cancellationToken);
        }
    }
}
