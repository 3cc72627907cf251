/*
 * Returns one page of EventoManutencao records by running a find-all query over joined data, which
 * the constructor converts to paged form with ConverteParaPaginacao so that it accepts an
 * ObterPagina.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosManutencao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosManutencao.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.EventosManutencao
{
    internal sealed class ConsultaObterTodosEventosManutencao : QueryHandler<ObterTodosEventosManutencao, PaginaResultado<EventoManutencao>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<EventoManutencao>> findEventoManutencaoQuery;

        public ConsultaObterTodosEventosManutencao(FindAllJoinedFactory<EventoManutencao> findAllEventoManutencaoFactory)
        {
            // The conversion is done once here; every later Handle call reuses the same paged
            // query.
            this.findEventoManutencaoQuery = findAllEventoManutencaoFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<EventoManutencao>> Handle(ObterTodosEventosManutencao request, CancellationToken cancellationToken)
        {
            // The request is passed as the ObterPagina argument, so its paging values pick the
            // page, and the result arrives as a PaginaResultado.
            return findEventoManutencaoQuery.Execute(request, cancellationToken);
        }
    }
}
