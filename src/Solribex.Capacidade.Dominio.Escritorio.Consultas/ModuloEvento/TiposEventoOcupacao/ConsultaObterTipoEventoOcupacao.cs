/*
 * Fetches one TipoEventoOcupacao by Identidade. It uses a find-one query keyed by
 * IdentidadeTipoEventoOcupacao, which the constructor builds once from FindOneFactory.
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
    internal sealed class ConsultaObterTipoEventoOcupacao : QueryHandler<ObterTipoEventoOcupacao, TipoEventoOcupacao>
    {
        private readonly RepositoryQuery<IdentidadeTipoEventoOcupacao, TipoEventoOcupacao> findOneQuery;

        public ConsultaObterTipoEventoOcupacao(FindOneFactory<TipoEventoOcupacao, IdentidadeTipoEventoOcupacao> findOneFactory) =>
            findOneQuery = findOneFactory.Create();

        /// <summary>
        /// The query's task is awaited through NoSync. The entity, or whatever the query yields for
        /// a missing row, is returned without further handling.
        /// </summary>
        public async Task<TipoEventoOcupacao> Handle(ObterTipoEventoOcupacao request, CancellationToken cancellationToken) =>
            await findOneQuery.Execute(new IdentidadeTipoEventoOcupacao(request.Identidade), cancellationToken).NoSync();
    }
}
