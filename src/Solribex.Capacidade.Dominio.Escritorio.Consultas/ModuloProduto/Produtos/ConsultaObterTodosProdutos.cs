/*
 * Returns a page of full products. The query comes from a joined find-all factory, which fits
 * ProdutoDatabaseAdapter: it builds a Produto from one row holding product, product type and
 * category columns. The query is made paged once in the constructor, and each request is passed to
 * it as the page parameters.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.Produtos;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.Produtos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Dominio.Infraestrutura.BancoDados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloProduto.Produtos
{
    internal sealed class ConsultaObterTodosProdutos : QueryHandler<ObterTodosProdutos, PaginaResultado<Produto>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<Produto>> findQuery;

        public ConsultaObterTodosProdutos(FindAllJoinedFactory<Produto> findAllFactory)
        {
            findQuery = findAllFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<Produto>> Handle(ObterTodosProdutos request, CancellationToken cancellationToken)
        {
            return findQuery.Execute(request, cancellationToken);
        }
    }
}
