/*
 * Fetches one TipoEventoManutencao by its Identidade. It uses a find-one query keyed by
 * IdentidadeTipoEventoManutencao, which the constructor builds once from FindOneFactory and every
 * request reuses.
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
    internal sealed class ConsultaObterTipoEventoManutencao : QueryHandler<ObterTipoEventoManutencao, TipoEventoManutencao>
    {
        private readonly RepositoryQuery<IdentidadeTipoEventoManutencao, TipoEventoManutencao> findOneQuery;

        public ConsultaObterTipoEventoManutencao(FindOneFactory<TipoEventoManutencao, IdentidadeTipoEventoManutencao> findOneFactory) =>
            findOneQuery = findOneFactory.Create();

        /// <summary>
        /// The query's task is awaited through NoSync before returning. The entity comes back
        /// exactly as the query produced it, including whatever the query yields when no row
        /// matches.
        /// </summary>
        public async Task<TipoEventoManutencao> Handle(ObterTipoEventoManutencao request, CancellationToken cancellationToken) =>
            await findOneQuery.Execute(new IdentidadeTipoEventoManutencao(request.Identidade), cancellationToken).NoSync();
    }
}
