/*
 * Returns a page of NomeTipoEventoAlarme entries for ObterTodosNomesTiposEventoAlarme requests.
 * The constructor builds the names query from FindAllNamesFactory and wraps it with
 * ConverteParaPaginacao so that it accepts an ObterPagina. Handle hands the request in as that
 * argument. NomeTipoEventoAlarmeDatabaseAdapter maps rows of this item type.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoAlarme;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoAlarme.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Dominio.Infraestrutura.BancoDados;

using System.Threading;
using System.Threading.Tasks;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.TiposEventoAlarme
{
    internal sealed class ConsultaObterTodosNomesTiposEventoAlarme : QueryHandler<ObterTodosNomesTiposEventoAlarme, PaginaResultado<NomeTipoEventoAlarme>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeTipoEventoAlarme>> findNamesQuery;

        public ConsultaObterTodosNomesTiposEventoAlarme(FindAllNamesFactory<NomeTipoEventoAlarme> findAllNamesFactory)
        {
            findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();
        }

        /// <summary>
        /// No paging values are checked or adjusted here. Whatever the request carries goes to the
        /// query as is.
        /// </summary>
        public Task<PaginaResultado<NomeTipoEventoAlarme>> Handle(ObterTodosNomesTiposEventoAlarme request, CancellationToken cancellationToken) =>
            findNamesQuery.Execute(request, cancellationToken);
    }
}
