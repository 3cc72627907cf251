/*
 * Returns one page of NomeTipoEventoOcupacao entries, an id and name per type. FindAllNamesFactory
 * supplies the query, and ConverteParaPaginacao adapts it once in the constructor to take
 * ObterPagina input and yield a PaginaResultado.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoOcupacao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoOcupacao.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using static Solribex.Dominio.Infraestrutura.BancoDados.AdaptadorPaginacao;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.TiposEventoOcupacao
{
    internal sealed class ConsultaObterTodosNomesTiposEventoOcupacao :
        QueryHandler<ObterTodosNomesTiposEventoOcupacao, PaginaResultado<NomeTipoEventoOcupacao>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeTipoEventoOcupacao>> findNamesQuery;

        public ConsultaObterTodosNomesTiposEventoOcupacao(FindAllNamesFactory<NomeTipoEventoOcupacao> findAllNamesFactory)
        {
            // Converting here, not per request, means one shared paged query serves every call to
            // Handle.
            findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();
        }

        /// <summary>
        /// The request itself serves as the ObterPagina argument, so its paging fields drive which
        /// names come back.
        /// </summary>
        public Task<PaginaResultado<NomeTipoEventoOcupacao>> Handle(ObterTodosNomesTiposEventoOcupacao request, CancellationToken cancellationToken) =>
            findNamesQuery.Execute(request, cancellationToken);
    }
}
