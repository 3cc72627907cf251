/*
 * Fetches a single product: the request's Identidade is wrapped in an IdentidadeProduto key and
 * passed to a find-one joined query. The factory builds that query once, at construction.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.Produtos;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Domain.Application.Messaging;
using Dados = Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.Produtos.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloProduto.Produtos
{
    internal sealed class ConsultaObterProduto : QueryHandler<ObterProduto, Dados.Produto>
    {
        private readonly RepositoryQuery<IdentidadeProduto, Dados.Produto> findQuery;

        public ConsultaObterProduto(FindOneJoinedFactory<Dados.Produto, IdentidadeProduto> findOneFactory)
        {
            findQuery = findOneFactory.Create();
        }

        /// <summary>
        /// The query's task is returned straight through. There is no null check here, unlike the
        /// recipe lookup, which stops early when no recipe is found.
        /// </summary>
        public Task<Dados.Produto> Handle(ObterProduto request, CancellationToken cancellationToken) =>
            findQuery.Execute(new IdentidadeProduto(request.Identidade), cancellationToken);
    }
}
