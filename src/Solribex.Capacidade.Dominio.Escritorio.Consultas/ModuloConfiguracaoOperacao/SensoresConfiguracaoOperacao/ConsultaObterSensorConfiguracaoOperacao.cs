using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao
{
    /// <summary>
    /// Define o repositório que lida com a consulta de busca de sensor de configuração de operação.
    /// </summary>
    internal sealed class ConsultaObterSensorConfiguracaoOperacao
        : QueryHandler<ObterSensorConfiguracaoOperacao, SensorConfiguracaoOperacao>
    {
        /// <summary>
        /// Built once in the constructor and reused for every request.
        /// </summary>
        private readonly RepositoryQuery<IdentidadeSensorConfiguracaoOperacao, SensorConfiguracaoOperacao> findOneQuery;

        public ConsultaObterSensorConfiguracaoOperacao(
            FindOneJoinedFactory<SensorConfiguracaoOperacao, IdentidadeSensorConfiguracaoOperacao> findOneFactory)
        {
            findOneQuery = findOneFactory.Create();
        }

        /// <summary>
        /// Lida com a consulta de busca de sensor de configuração de operação.
        /// </summary>
        /// <param name="request">A consulta de busca de sensor de configuração de operação.</param>
        /// <param name="cancellationToken">O objeto de CancellationToken.</param>
        /// <returns>O resultado da busca.</returns>
        public async Task<SensorConfiguracaoOperacao> Handle(
            ObterSensorConfiguracaoOperacao request,
            CancellationToken cancellationToken)
        {
            // The key pairs the operation-configuration identity with the sensor event, in that
            // constructor order. The lookup is by the pair, not by either value alone.
            return await findOneQuery.Execute(
                new IdentidadeSensorConfiguracaoOperacao(request.IdentidadeConfiguracaoOperacao, request.EventoSensor),
                cancellationToken).NoSync();
        }
    }
}
