/*
 * Looks up a single product-application sensor by its two-part key. Handle copies the request's
 * product-application id and sensor-event id into an identity object. It then passes that identity
 * to a joined find-one query, which the factory built once in the constructor.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao
{
    internal sealed class ConsultaObterSensorProdutoAplicacao : QueryHandler<ObterSensorProdutoAplicacao, SensorProdutoAplicacao>
    {
        private readonly RepositoryQuery<IdentidadeSensorProdutoAplicacao, SensorProdutoAplicacao> findOneQuery;

        public ConsultaObterSensorProdutoAplicacao(FindOneJoinedFactory<SensorProdutoAplicacao, IdentidadeSensorProdutoAplicacao> findOneFactory)
        {
            this.findOneQuery = findOneFactory.Create();
        }

        public async Task<SensorProdutoAplicacao> Handle(ObterSensorProdutoAplicacao request, CancellationToken cancellationToken) =>
            await findOneQuery.Execute(new IdentidadeSensorProdutoAplicacao(request.IdentidadeProdutoAplicacao, request.IdentidadeEventoSensor), cancellationToken).NoSync();
    }
}
