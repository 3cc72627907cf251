/*
 * Answers the product-count request by running one count query, built once from the injected
 * factory. The request's own data is never read, and the handler returns the long that the query
 * yields.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.Produtos;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Dados = Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.Produtos.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloProduto.Produtos
{
    internal sealed class ConsultaContarNumeroProdutos : QueryHandler<ContarNumeroProdutos, long>
    {
        /// <summary>
        /// Built in the constructor and reused by every Handle call. It takes Void input, so no
        /// parameters are needed.
        /// </summary>
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroProdutos(CountAllFactory<Dados.Produto> countAllFactory)
        {
            countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroProdutos request, CancellationToken cancellationToken) =>
            countQuery.Execute(cancellationToken);
    }
}
