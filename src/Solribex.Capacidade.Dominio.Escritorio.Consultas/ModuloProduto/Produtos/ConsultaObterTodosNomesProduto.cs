/*
 * Serves a paged list of product names. The factory's find-all-names query is wrapped once by
 * ConverteParaPaginacao, and Handle passes each request straight in as the ObterPagina input.
 * ObterTodosNomesProdutos must therefore be usable as an ObterPagina.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.Produtos;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Dados = Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.Produtos.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloProduto.Produtos
{
    internal sealed class ConsultaObterTodosNomesProduto : QueryHandler<ObterTodosNomesProdutos, PaginaResultado<Dados.NomeProduto>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<Dados.NomeProduto>> findNamesQuery;

        public ConsultaObterTodosNomesProduto(FindAllNamesFactory<Dados.NomeProduto> findAllNamesFactory)
        {
            // The paging wrapper is applied here, once, so Handle does no paging work of its own.
            findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<Dados.NomeProduto>> Handle(ObterTodosNomesProdutos request, CancellationToken cancellationToken) =>
            findNamesQuery.Execute(request, cancellationToken);
    }
}
