/*
 * Loads a single ProdutoAplicacao by its identity. Handle wraps the request's integer identity in
 * IdentidadeProdutoAplicacao and passes it to a find-one joined query, which the constructor
 * creates once from the injected factory.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao.Dados;
using Solribex.Domain.Application;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.ProdutosAplicacao
{
    internal sealed class ConsultaObterProdutoAplicacao : QueryHandler<ObterProdutoAplicacao, ProdutoAplicacao>
    {
        private readonly RepositoryQuery<IdentidadeProdutoAplicacao, ProdutoAplicacao> findOneQuery;
        public ConsultaObterProdutoAplicacao(FindOneJoinedFactory<ProdutoAplicacao, IdentidadeProdutoAplicacao> findOneFactory)
        {
            this.findOneQuery = findOneFactory.Create();
        }

        /// <summary>
        /// The wrapper is the type that ProdutoAplicacaoDatabaseAdapter turns into the
        /// idproductapplication parameter, so the lookup is keyed by that id; the awaited result is
        /// returned unchanged.
        /// </summary>
        public async Task<ProdutoAplicacao> Handle(ObterProdutoAplicacao request, CancellationToken cancellationToken)
        {
            return await findOneQuery.Execute(new IdentidadeProdutoAplicacao(request.Identidade), cancellationToken).NoSync();
        }
    }
}
