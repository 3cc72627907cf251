/*
 * Returns one page of EventoAlarme records, with joined data, for an ObterTodosEventosAlarme
 * request. In the constructor, ConverteParaPaginacao wraps the joined find-all query once, so it
 * takes an ObterPagina and yields a PaginaResultado. Handle passes the request itself as that page
 * input and returns the task directly. Unlike the Turno listing, no second lookup fills in the
 * page.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosAlarme;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosAlarme.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.EventosAlarme
{
    internal sealed class ConsultaObterTodosEventosAlarme : QueryHandler<ObterTodosEventosAlarme, PaginaResultado<EventoAlarme>>
    {
        private readonly Infrastructure.Database.RepositoryServicing.RepositoryQuery<ObterPagina, PaginaResultado<EventoAlarme>> findEventoAlarmeQuery;

        public ConsultaObterTodosEventosAlarme(FindAllJoinedFactory<EventoAlarme> findAllEventoAlarmeFactory)
        {
            findEventoAlarmeQuery = findAllEventoAlarmeFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<EventoAlarme>> Handle(ObterTodosEventosAlarme request, System.Threading.CancellationToken cancellationToken)
        {
            return findEventoAlarmeQuery.Execute(request, cancellationToken);
        }
    }
}
