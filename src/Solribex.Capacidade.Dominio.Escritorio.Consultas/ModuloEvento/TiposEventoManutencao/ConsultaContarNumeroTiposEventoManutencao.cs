/*
 * Counts every TipoEventoManutencao through a count-all query. The constructor builds the query
 * once from CountAllFactory, and each request reuses it.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoManutencao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoManutencao.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.TiposEventoManutencao
{
    internal sealed class ConsultaContarNumeroTiposEventoManutencao :
        QueryHandler<ContarNumeroTiposEventoManutencao, long>
    {
        /// <summary>
        /// The input type is Void, so the count takes no filter, and every request asks for the
        /// same total over all rows.
        /// </summary>
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroTiposEventoManutencao(CountAllFactory<TipoEventoManutencao> countAllFactory)
        {
            countQuery = countAllFactory.Create();
        }

        /// <summary>
        /// The request carries nothing the query uses. Only the cancellation token is passed on,
        /// and the long total is returned unchanged.
        /// </summary>
        public Task<long> Handle(ContarNumeroTiposEventoManutencao request, CancellationToken cancellationToken) =>
            countQuery.Execute(cancellationToken);
    }
}
