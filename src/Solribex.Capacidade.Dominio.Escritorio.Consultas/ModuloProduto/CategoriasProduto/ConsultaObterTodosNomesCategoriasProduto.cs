/*
 * Returns a page of product category id and name pairs. A find-all-names query for
 * NomeCategoriaProduto is converted once into a paged query, and each request is passed to it
 * directly as the page parameters. The rows become NomeCategoriaProduto through the
 * idproductcategory and name columns read by NomeCategoriaProdutoDatabaseAdapter.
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
    internal sealed class ConsultaObterTodosNomesCategoriasProduto : QueryHandler<ObterTodosNomesCategoriasProduto, PaginaResultado<NomeCategoriaProduto>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeCategoriaProduto>> findNamesQuery;

        public ConsultaObterTodosNomesCategoriasProduto(FindAllNamesFactory<NomeCategoriaProduto> findAllNamesFactory)
        {
            findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<NomeCategoriaProduto>> Handle(ObterTodosNomesCategoriasProduto request, CancellationToken cancellationToken)
        {
            // The query's task is returned unawaited, and the token is handed on for the query to
            // honour.
            return findNamesQuery.Execute(request, cancellationToken);
        }
    }
}
