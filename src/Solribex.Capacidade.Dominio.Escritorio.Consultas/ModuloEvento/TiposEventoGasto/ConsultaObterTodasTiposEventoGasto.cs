/*
 * Returns expense event types one page at a time. At construction ConverteParaPaginacao adapts the
 * injected factory's find-all query into a query that takes ObterPagina and returns
 * PaginaResultado, and only the adapted form is kept. Handle forwards the request as the page
 * description and returns the query's task without awaiting it.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoGasto;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoGasto.Dados;
using DataTransfer = Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoGasto.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using static Solribex.Dominio.Infraestrutura.BancoDados.AdaptadorPaginacao;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.TiposEventoGasto
{
    internal sealed class ConsultaObterTodasTiposEventoGasto : QueryHandler<ObterTodasTiposEventoGasto,
           PaginaResultado<DataTransfer.TipoEventoGasto>>
    {
        /// <summary>
        /// Built once and shared by every call to Handle, so the handler holds no per-request
        /// state.
        /// </summary>
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<DataTransfer.TipoEventoGasto>> findTipoEventoGastoQuery;
        public ConsultaObterTodasTiposEventoGasto(FindAllFactory<DataTransfer.TipoEventoGasto> findAllTipoEventoGastoFactory)
        {
            findTipoEventoGastoQuery = findAllTipoEventoGastoFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<DataTransfer.TipoEventoGasto>> Handle(ObterTodasTiposEventoGasto request,
                                                                               CancellationToken cancellationToken)
            => findTipoEventoGastoQuery.Execute(request, cancellationToken);
    }
}
