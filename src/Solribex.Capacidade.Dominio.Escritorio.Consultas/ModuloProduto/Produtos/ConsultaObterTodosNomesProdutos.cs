/*
 * Returns a page of product id and name pairs. A find-all-names query for NomeProduto is converted
 * once into a paged query that takes ObterPagina, and each request is handed to it as the page
 * parameters. The rows become NomeProduto through the idproduct and non-null name columns that
 * NomeProdutoDatabaseAdapter reads.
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
    internal sealed class ConsultaObterTodosNomesProdutos : QueryHandler<ObterTodosNomesProdutos, PaginaResultado<NomeProduto>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeProduto>> findNamesQuery;

        public ConsultaObterTodosNomesProdutos(FindAllNamesFactory<NomeProduto> findAllNamesFactory)
        {
            // Building the paged query in the constructor means every Handle call shares the same
            // query object.
            findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<NomeProduto>> Handle(ObterTodosNomesProdutos request, CancellationToken cancellationToken)
        {
            return findNamesQuery.Execute(request, cancellationToken);
        }
    }
}
