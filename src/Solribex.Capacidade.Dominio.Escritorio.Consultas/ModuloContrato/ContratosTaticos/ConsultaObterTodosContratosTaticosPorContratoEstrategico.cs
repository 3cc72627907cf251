/*
 * Returns one page of the tactical contracts that belong to a single strategic contract. The
 * constructor builds a parent-filtered joined query from the injected factory and converts it to
 * paged form. Handle turns the request into an ObterPaginaPeloPai, which holds a
 * strategic-contract key plus the page number and page size, and runs it with the cancellation
 * token.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosEstrategicos.Dados;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosTaticos;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosTaticos.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloContrato.ContratosEstrategicos;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloContrato.ContratosTaticos
{
    internal sealed class ConsultaObterTodosContratosTaticosPorContratoEstrategico : QueryHandler<ObterTodosContratosTaticosPorContratoEstrategico, PaginaResultado<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosTaticos.Dados.ContratoTatico>>
    {
        private readonly RepositoryQuery<ObterPaginaPeloPai<IdentidadeContratoEstrategico>, PaginaResultado<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosTaticos.Dados.ContratoTatico>> findQuery;

        public ConsultaObterTodosContratosTaticosPorContratoEstrategico(FindAllJoinedByParentFactory<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosTaticos.Dados.ContratoTatico, Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosEstrategicos.Dados.ContratoEstrategico, IdentidadeContratoEstrategico> findFactory)
        {
            // Converted to paged form once, so this query takes the parent-key page object that
            // Handle builds.
            findQuery = findFactory.Create().ConverteParaPaginacao();
        }

        public async Task<PaginaResultado<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosTaticos.Dados.ContratoTatico>> Handle(ObterTodosContratosTaticosPorContratoEstrategico request, CancellationToken cancellationToken)
        {
            // The parent key takes the planning identity first and the activity-type identity
            // second. For example, a request with planning 7, activity type 3, page 2 and page
            // size 20 gives a parent key of (7, 3) and asks for page 2 of 20 items.
            var queryParam = new ObterPaginaPeloPai<IdentidadeContratoEstrategico>(new IdentidadeContratoEstrategico(request.IdentidadePlanejamento, request.IdentidadeTipoAtividade), request.NumeroPagina, request.TamanhoPagina);

            return await findQuery.Execute(queryParam, cancellationToken).NoSync();
        }
    }
}
