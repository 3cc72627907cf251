/*
 * Serves a paged list of product categories. The constructor takes the find-all query for
 * CategoriaProduto and converts it with ConverteParaPaginacao into one that accepts ObterPagina
 * and yields a PaginaResultado. Handle then passes the request itself as the page parameters.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.CategoriasProduto;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.CategoriasProduto.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Dominio.Infraestrutura.BancoDados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloProduto.CategoriasProduto
{
    internal sealed class ConsultaObterTodasCategoriasProduto : QueryHandler<ObterTodasCategoriasProduto, PaginaResultado<CategoriaProduto>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<CategoriaProduto>> findCategoriaProdutoQuery;

        public ConsultaObterTodasCategoriasProduto(FindAllFactory<CategoriaProduto> findAllCategoriaProdutoFactory)
        {
            // The conversion happens once here, so each request reuses the same paged query.
            findCategoriaProdutoQuery = findAllCategoriaProdutoFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<CategoriaProduto>> Handle(ObterTodasCategoriasProduto request, CancellationToken cancellationToken)
        {
            // The request is given straight to the query, so its type must be usable as an
            // ObterPagina, and the paging values it carries decide which page comes back.
            return findCategoriaProdutoQuery.Execute(request, cancellationToken);
        }
    }
}
