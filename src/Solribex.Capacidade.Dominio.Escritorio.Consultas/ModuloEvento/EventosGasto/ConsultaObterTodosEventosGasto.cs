/*
 * Returns one page of EventoGasto records: the constructor turns the factory's find-all query over
 * joined data into a paged query taking ObterPagina, and each request is passed straight into it.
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
    internal sealed class ConsultaObterTodosEventosGasto : QueryHandler<ObterTodosEventosGasto, PaginaResultado<EventoGasto>>
    {
        /// <summary>
        /// Created once in the constructor and reused by every Handle call.
        /// </summary>
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<EventoGasto>> findEventoGastoQuery;

        public ConsultaObterTodosEventosGasto(FindAllJoinedFactory<EventoGasto> findAllEventoGastoFactory)
        {
            this.findEventoGastoQuery = findAllEventoGastoFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<EventoGasto>> Handle(ObterTodosEventosGasto request, CancellationToken cancellationToken)
        {
            // The request itself is handed over as the ObterPagina argument, so its paging values
            // decide which page comes back.
            return findEventoGastoQuery.Execute(request, cancellationToken);
        }
    }
}
