/*
 * Answers a ContarNumeroSecoesProdutoAplicacao request with the row count of
 * SecaoProdutoAplicacao. The count query is created once from the injected factory and shared by
 * all calls.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao
{
    using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao;
    using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao.Dados;
    using Solribex.Domain.Application.Messaging;
    using Solribex.Infrastructure.Database.RepositoryServicing;
    using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
    using System.Threading;
    using System.Threading.Tasks;

    internal sealed class ConsultaContarNumeroSecoesProdutoAplicacao : QueryHandler<ContarNumeroSecoesProdutoAplicacao, long>
    {
        /// <summary>
        /// Void input means the count has no filter or key; the query object lives as long as the
        /// handler.
        /// </summary>
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroSecoesProdutoAplicacao(CountAllFactory<SecaoProdutoAplicacao> countAllFactory)
        {
            this.countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroSecoesProdutoAplicacao request, CancellationToken cancellationToken)
        {
            // The request's contents are ignored; the task from the count query is returned
            // without awaiting.
            return this.countQuery.Execute(cancellationToken);
        }
    }
}
