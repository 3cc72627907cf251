/*
 * Returns one page of tactical contracts. The constructor takes the factory's find-all joined
 * query and turns it, through ConverteParaPaginacao, into a query that takes an ObterPagina and
 * yields a PaginaResultado. Handle passes the incoming request itself as the page argument, so the
 * request type must be usable as an ObterPagina for this to compile.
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
    internal sealed class ConsultaObterTodosContratosTaticos : QueryHandler<ObterTodosContratosTaticos, PaginaResultado<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosTaticos.Dados.ContratoTatico>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosTaticos.Dados.ContratoTatico>> findContratoTaticoQuery;

        public ConsultaObterTodosContratosTaticos(FindAllJoinedFactory<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosTaticos.Dados.ContratoTatico> findAllContratoTaticoFactory)
        {
            // The paged form is built once here, so every call reuses the same query object.
            findContratoTaticoQuery = findAllContratoTaticoFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosTaticos.Dados.ContratoTatico>> Handle(ObterTodosContratosTaticos request, CancellationToken cancellationToken)
        {
            // No new page object is created: the request goes to the query as it is, together with
            // the cancellation token, and the task is returned without awaiting.
            return findContratoTaticoQuery.Execute(request, cancellationToken);
        }
    }
}
