/*
 * Returns one page of EventoGasto names: the constructor wraps the factory's find-all-names query
 * with ConverteParaPaginacao so it takes an ObterPagina, and each request is run through that one
 * query.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosGasto;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosGasto.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.EventosGasto
{
    internal sealed class ConsultaObterTodosNomesEventosGasto : QueryHandler<ObterTodosNomesEventosGasto, PaginaResultado<NomeEventoGasto>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeEventoGasto>> findNamesQuery;

        public ConsultaObterTodosNomesEventosGasto(FindAllNamesFactory<NomeEventoGasto> findAllNamesFactory)
        {
            // The paging conversion happens once here; Handle relies on the query already
            // accepting ObterPagina.
            this.findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<NomeEventoGasto>> Handle(ObterTodosNomesEventosGasto request, CancellationToken cancellationToken)
        {
            // The request is passed directly as the page argument, so its paging values select the
            // returned names.
            return findNamesQuery.Execute(request, cancellationToken);
        }
    }
}
