/*
 * Serves a page of full ContratoEstrategico records. The joined find-all query from the injected
 * factory is wrapped once by AdaptadorPaginacao so that it accepts ObterPagina and yields
 * PaginaResultado, and each request is passed straight to it.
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
    internal sealed class ConsultaObterTodosContratosEstrategicos : Domain.Application.Messaging.QueryHandler<ObterTodosContratosEstrategicos, PaginaResultado<ContratoEstrategico>>
    {
        /// <summary>
        /// It is built in the constructor and reused for every request, so all calls share one
        /// paginated query.
        /// </summary>
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<ContratoEstrategico>> findContratoEstrategicoQuery;

        public ConsultaObterTodosContratosEstrategicos(FindAllJoinedFactory<ContratoEstrategico> findAllContratoEstrategicoFactory)
        {
            this.findContratoEstrategicoQuery = AdaptadorPaginacao.ConverteParaPaginacao(findAllContratoEstrategicoFactory.Create());
        }

        public Task<PaginaResultado<ContratoEstrategico>> Handle(ObterTodosContratosEstrategicos request, CancellationToken cancellationToken)
        {
            // The request itself serves as the ObterPagina page parameters.
            return findContratoEstrategicoQuery.Execute(request, cancellationToken);
        }
    }
}
