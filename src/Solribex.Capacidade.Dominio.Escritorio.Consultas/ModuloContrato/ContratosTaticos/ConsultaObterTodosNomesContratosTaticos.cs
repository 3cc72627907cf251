/*
 * Returns one page of tactical-contract names. The constructor builds the query from the names
 * factory and converts it once to paged form. Handle passes the request itself as the page
 * argument, which requires the request type to be usable as an ObterPagina.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosTaticos;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosTaticos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloContrato.ContratosTaticos
{
    internal sealed class ConsultaObterTodosNomesContratosTaticos : QueryHandler<ObterTodosNomesContratosTaticos, PaginaResultado<NomeContratoTatico>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeContratoTatico>> findNamesQuery;

        public ConsultaObterTodosNomesContratosTaticos(FindAllNamesFactory<NomeContratoTatico> findAllNamesFactory)
        {
            // This factory yields NomeContratoTatico values rather than full contracts, so each
            // page holds only what the names query maps.
            findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<NomeContratoTatico>> Handle(ObterTodosNomesContratosTaticos request, CancellationToken cancellationToken)
        {
            return findNamesQuery.Execute(request, cancellationToken);
        }
    }
}
