/*
 * Returns a page of SensorSecaoProdutoAplicacao names. The query from FindAllNamesFactory is
 * wrapped in a pagination adapter once, at construction, and each request is passed to that
 * wrapper as the page parameters.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao
{
    internal sealed class ConsultaObterTodosNomesSensoresSecaoProdutoAplicacao : Domain.Application.Messaging.QueryHandler<ObterTodosNomesSensoresSecaoProdutoAplicacao, PaginaResultado<NomeSensorSecaoProdutoAplicacao>>
    {
        /// <summary>
        /// It is typed on ObterPagina and PaginaResultado because it holds the wrapper returned by
        /// AdaptadorPaginacao, not the factory's query itself.
        /// </summary>
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeSensorSecaoProdutoAplicacao>> findNamesQuery;

        public ConsultaObterTodosNomesSensoresSecaoProdutoAplicacao(FindAllNamesFactory<NomeSensorSecaoProdutoAplicacao> findAllNamesFactory)
        {
            this.findNamesQuery = AdaptadorPaginacao.ConverteParaPaginacao(findAllNamesFactory.Create());
        }

        public Task<PaginaResultado<NomeSensorSecaoProdutoAplicacao>> Handle(ObterTodosNomesSensoresSecaoProdutoAplicacao request, CancellationToken cancellationToken)
        {
            // The request object is passed as the ObterPagina argument, so its page settings
            // decide which slice of names comes back.
            return findNamesQuery.Execute(request, cancellationToken);
        }
    }
}
