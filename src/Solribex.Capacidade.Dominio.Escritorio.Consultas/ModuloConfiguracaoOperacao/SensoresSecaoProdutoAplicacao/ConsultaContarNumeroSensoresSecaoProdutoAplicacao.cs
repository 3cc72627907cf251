/*
 * Answers a request for the number of SensorSecaoProdutoAplicacao records by running a repository
 * count query that is built once from the injected CountAllFactory and reused for every request.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao.Dados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao
{
    using static ThreadingExtensions;

    internal sealed class ConsultaContarNumeroSensoresSecaoProdutoAplicacao : Domain.Application.Messaging.QueryHandler<ContarNumeroSensoresSecaoProdutoAplicacao, Int64>
    {
        /// <summary>
        /// Its input type is Void, so running it needs nothing beyond a cancellation token.
        /// </summary>
        private readonly RepositoryQuery<Void, Int64> countQuery;

        public ConsultaContarNumeroSensoresSecaoProdutoAplicacao(CountAllFactory<SensorSecaoProdutoAplicacao> countAllFactory)
        {
            this.countQuery = countAllFactory.Create();
        }

        public Task<Int64> Handle(ContarNumeroSensoresSecaoProdutoAplicacao request, CancellationToken cancellationToken)
        {
            // The query's task is returned directly rather than awaited here, so any failure
            // surfaces when the caller awaits it.
            return countQuery.Execute(cancellationToken);
        }
    }
}
