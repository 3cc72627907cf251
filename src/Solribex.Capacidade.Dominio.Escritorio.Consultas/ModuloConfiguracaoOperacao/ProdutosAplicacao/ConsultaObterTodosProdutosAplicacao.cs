/*
 * Returns one page of full ProdutoAplicacao objects. The constructor turns a find-all joined query
 * into a paged query that takes an ObterPagina, and Handle hands the request to it as that input.
 * Unlike the names query, each item carries the product's nested configuration and not just an id
 * and name.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.ProdutosAplicacao
{
    internal sealed class ConsultaObterTodosProdutosAplicacao : QueryHandler<ObterTodosProdutosAplicacao, PaginaResultado<ProdutoAplicacao>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<ProdutoAplicacao>> findProdutoAplicacaoQuery;
        public ConsultaObterTodosProdutosAplicacao(FindAllJoinedFactory<ProdutoAplicacao> findAllProdutoAplicacaoFactory)
        {
            // Creating and converting the query once keeps Handle to a single call, and that same
            // query instance serves every request.
            this.findProdutoAplicacaoQuery = findAllProdutoAplicacaoFactory
                .Create()
                .ConverteParaPaginacao<ProdutoAplicacao>();
        }

        /// <summary>
        /// The request doubles as the ObterPagina input, so its paging values are the only ones the
        /// query receives.
        /// </summary>
        public Task<PaginaResultado<ProdutoAplicacao>> Handle(ObterTodosProdutosAplicacao request, CancellationToken cancellationToken)
        {
            return findProdutoAplicacaoQuery.Execute(request, cancellationToken);
        }
    }
}
