/*
 * Counts every TipoEventoOcupacao through a count-all query. The constructor builds it once from
 * CountAllFactory, and each request reuses it.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoOcupacao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoOcupacao.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.TiposEventoOcupacao
{
    internal sealed class ConsultaContarNumeroTiposEventoOcupacao : QueryHandler<ContarNumeroTiposEventoOcupacao, long>
    {
        /// <summary>
        /// The input type is Void, so the count has no filter, and every request gets the total
        /// over all rows.
        /// </summary>
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroTiposEventoOcupacao(CountAllFactory<TipoEventoOcupacao> countAllFactory)
        {
            countQuery = countAllFactory.Create();
        }

        /// <summary>
        /// Nothing in the request reaches the query. Only the cancellation token is forwarded, and
        /// the long count is returned as is.
        /// </summary>
        public Task<long> Handle(ContarNumeroTiposEventoOcupacao request, CancellationToken cancellationToken) =>
            countQuery.Execute(cancellationToken);
    }
}
