/*
 * Answers a count request for ProdutoAplicacao by running a count-all repository query. The query
 * is built once from the injected factory in the constructor and reused on every call.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.ProdutosAplicacao
{
    internal sealed class ConsultaContarNumeroProdutosAplicacao : QueryHandler<ContarNumeroProdutosAplicacao, long>
    {
        /// <summary>
        /// The input type is Void, so the count is never narrowed by anything in the request.
        /// </summary>
        private readonly RepositoryQuery<Void, long> countQuery;
        public ConsultaContarNumeroProdutosAplicacao(CountAllFactory<ProdutoAplicacao> countAllFactory)
        {
            this.countQuery = countAllFactory.Create();
        }

        /// <summary>
        /// Nothing in the request is read here; only the cancellation token reaches the query.
        /// </summary>
        public Task<long> Handle(ContarNumeroProdutosAplicacao request, CancellationToken cancellationToken)
        {
            return countQuery.Execute(cancellationToken);
        }
    }
}
