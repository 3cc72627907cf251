/*
 * Returns one page of EventoAlarme names for an ObterTodosNomesEventosAlarme request. In the
 * constructor, ConverteParaPaginacao adapts the factory's names query once, so it takes an
 * ObterPagina and returns a PaginaResultado<NomeEventoAlarme>. Each Handle call passes the request
 * as that page input and returns the task without awaiting it.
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
    internal sealed class ConsultaObterTodosNomesEventosAlarme : QueryHandler<ObterTodosNomesEventosAlarme, PaginaResultado<NomeEventoAlarme>>
    {
        private readonly Infrastructure.Database.RepositoryServicing.RepositoryQuery<ObterPagina, PaginaResultado<NomeEventoAlarme>> findNamesQuery;

        public ConsultaObterTodosNomesEventosAlarme(FindAllNamesFactory<NomeEventoAlarme> findAllNamesFactory)
        {
            findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<NomeEventoAlarme>> Handle(ObterTodosNomesEventosAlarme request, System.Threading.CancellationToken cancellationToken)
        {
            return findNamesQuery.Execute(request, cancellationToken);
        }
    }
}
