/*
 * Serves ObterTodosEventosOcupacao requests with one page of EventoOcupacao results. The
 * constructor takes the find-all query from a FindAllJoinedFactory. ConverteParaPaginacao then
 * adapts it into a query that accepts an ObterPagina and returns a PaginaResultado. Handle
 * forwards the request itself as that paging input.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosOcupacao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosOcupacao.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Dominio.Infraestrutura.BancoDados;

using System.Threading;
using System.Threading.Tasks;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.EventosOcupacao
{
    internal sealed class ConsultaObterTodosEventosOcupacao : QueryHandler<ObterTodosEventosOcupacao, PaginaResultado<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosOcupacao.Dados.EventoOcupacao>>
    {
        /// <summary>
        /// Holds the already paginated form of the query, built once and reused by every request.
        /// </summary>
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosOcupacao.Dados.EventoOcupacao>> findEventoOcupacaoQuery;

        public ConsultaObterTodosEventosOcupacao(FindAllJoinedFactory<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosOcupacao.Dados.EventoOcupacao> findAllEventoOcupacaoFactory)
        {
            findEventoOcupacaoQuery = findAllEventoOcupacaoFactory.Create().ConverteParaPaginacao();
        }

        /// <summary>
        /// The request is passed directly as the ObterPagina argument, so ObterTodosEventosOcupacao
        /// must convert to ObterPagina for this to compile.
        /// </summary>
        public Task<PaginaResultado<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosOcupacao.Dados.EventoOcupacao>> Handle(ObterTodosEventosOcupacao request, CancellationToken cancellationToken) =>
            findEventoOcupacaoQuery.Execute(request, cancellationToken);
    }
}
