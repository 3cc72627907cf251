/*
 * Fetches a single SensorSecaoProdutoAplicacao by its two-part identity. The key is built from the
 * section-product-application and sensor-event identifiers on the request, and the lookup uses a
 * find-one query created once from the injected FindOneJoinedFactory.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao.Dados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao
{
    using static ThreadingExtensions;

    internal sealed class ConsultaObterSensorSecaoProdutoAplicacao : Domain.Application.Messaging.QueryHandler<ObterSensorSecaoProdutoAplicacao, SensorSecaoProdutoAplicacao>
    {
        /// <summary>
        /// Keyed by IdentidadeSensorSecaoProdutoAplicacao; the handler builds a fresh key object
        /// for each request, while this query is shared across calls.
        /// </summary>
        private readonly RepositoryQuery<IdentidadeSensorSecaoProdutoAplicacao, SensorSecaoProdutoAplicacao> findOneQuery;

        public ConsultaObterSensorSecaoProdutoAplicacao(FindOneJoinedFactory<SensorSecaoProdutoAplicacao, IdentidadeSensorSecaoProdutoAplicacao> findOneFactory)
        {
            this.findOneQuery = findOneFactory.Create();
        }

        public async Task<SensorSecaoProdutoAplicacao> Handle(ObterSensorSecaoProdutoAplicacao request, CancellationToken cancellationToken)
        {
            // The key takes the section-product-application identity first and the sensor-event
            // identity second, and the result is awaited through NoSync before it is returned.
            return await findOneQuery.Execute(
                new IdentidadeSensorSecaoProdutoAplicacao(request.IdentidadeSecaoProdutoAplicacao, request.IdentidadeEventoSensor),
                cancellationToken).NoSync();
        }
    }
}
