/*
 * Returns one page of ProdutoAplicacao names as id and name pairs. The constructor builds a
 * find-all-names query and converts it with ConverteParaPaginacao into a query whose input is an
 * ObterPagina. Handle then passes the request itself as that input, so the request type must
 * convert to ObterPagina for this to compile.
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
    internal sealed class ConsultaObterTodosNomesProdutosAplicacao : QueryHandler<ObterTodosNomesProdutosAplicacao, PaginaResultado<NomeProdutoAplicacao>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeProdutoAplicacao>> findNamesQuery;
        public ConsultaObterTodosNomesProdutosAplicacao(FindAllNamesFactory<NomeProdutoAplicacao> findAllNamesFactory)
        {
            // The paging conversion runs once here, so every Handle call reuses the same composed
            // query.
            this.findNamesQuery = findAllNamesFactory
                .Create()
                .ConverteParaPaginacao<NomeProdutoAplicacao>();
        }

        /// <summary>
        /// The request is passed whole as the ObterPagina input; no other field of it is read in
        /// this handler.
        /// </summary>
        public Task<PaginaResultado<NomeProdutoAplicacao>> Handle(ObterTodosNomesProdutosAplicacao request, CancellationToken cancellationToken)
        {
            return findNamesQuery.Execute(request, cancellationToken);
        }
    }
}
