/*
 * Returns one page of TipoEventoOcupacao records. The constructor takes the find-all query from
 * FindAllFactory and wraps it with ConverteParaPaginacao from AdaptadorPaginacao. After wrapping,
 * the query takes an ObterPagina and yields a PaginaResultado.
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
    internal sealed class ConsultaObterTodasTiposEventoOcupacao : QueryHandler<ObterTodasTiposEventoOcupacao, PaginaResultado<TipoEventoOcupacao>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<TipoEventoOcupacao>> findTipoEventoOcupacaoQuery;

        public ConsultaObterTodasTiposEventoOcupacao(FindAllFactory<TipoEventoOcupacao> findAllTipoEventoOcupacaoFactory)
        {
            // The paging conversion happens once here, so every request reuses the same paged
            // query instead of building one per call.
            findTipoEventoOcupacaoQuery = findAllTipoEventoOcupacaoFactory.Create().ConverteParaPaginacao();
        }

        /// <summary>
        /// The request is passed as the ObterPagina argument, so ObterTodasTiposEventoOcupacao must
        /// be or convert to an ObterPagina. Its paging values reach the query directly.
        /// </summary>
        public Task<PaginaResultado<TipoEventoOcupacao>> Handle(ObterTodasTiposEventoOcupacao request, CancellationToken cancellationToken) =>
            findTipoEventoOcupacaoQuery.Execute(request, cancellationToken);
    }
}
