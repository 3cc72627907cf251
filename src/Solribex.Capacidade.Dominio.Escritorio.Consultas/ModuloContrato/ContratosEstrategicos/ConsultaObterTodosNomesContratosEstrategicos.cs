/*
 * Serves a page of ContratoEstrategico names rather than full records. The query from
 * FindAllNamesFactory is wrapped once with AdaptadorPaginacao, and each request is passed to it as
 * the page parameters.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosEstrategicos;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosEstrategicos.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloContrato.ContratosEstrategicos
{
    internal sealed class ConsultaObterTodosNomesContratosEstrategicos : Domain.Application.Messaging.QueryHandler<ObterTodosNomesContratosEstrategicos, PaginaResultado<NomeContratoEstrategico>>
    {
        /// <summary>
        /// Holds the paginated wrapper rather than the factory's raw query; it is created once and
        /// shared by all requests.
        /// </summary>
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeContratoEstrategico>> findNamesQuery;

        public ConsultaObterTodosNomesContratosEstrategicos(FindAllNamesFactory<NomeContratoEstrategico> findAllNamesFactory)
        {
            this.findNamesQuery = AdaptadorPaginacao.ConverteParaPaginacao(findAllNamesFactory.Create());
        }

        public Task<PaginaResultado<NomeContratoEstrategico>> Handle(ObterTodosNomesContratosEstrategicos request, CancellationToken cancellationToken)
        {
            // The request's page settings choose which slice of names is returned.
            return findNamesQuery.Execute(request, cancellationToken);
        }
    }
}
