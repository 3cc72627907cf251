using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresControlador;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresControlador.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SensoresControlador
{
    /// <summary>
    /// Define o repositório que lida com a consulta de busca de sensor de controlador.
    /// </summary>
    internal sealed class ConsultaObterSensorControlador
        : QueryHandler<ObterSensorControlador, SensorControlador>
    {
        /// <summary>
        /// Created once from the factory and shared by every Handle call.
        /// </summary>
        private readonly RepositoryQuery<IdentidadeSensorControlador, SensorControlador> findOneQuery;

        public ConsultaObterSensorControlador(
            FindOneJoinedFactory<SensorControlador, IdentidadeSensorControlador> findOneFactory)
        {
            findOneQuery = findOneFactory.Create();
        }

        /// <summary>
        /// Lida com a consulta de busca de sensor de controlador.
        /// </summary>
        /// <param name="request">A consulta de busca de sensor de controlador.</param>
        /// <param name="cancellationToken">O objeto de CancellationToken.</param>
        /// <returns>O resultado da busca.</returns>
        public async Task<SensorControlador> Handle(
            ObterSensorControlador request,
            CancellationToken cancellationToken)
        {
            // The controller identity and the sensor-event identity together form the key. The
            // result of the single-row lookup is returned as is.
            return await findOneQuery.Execute(
                new IdentidadeSensorControlador(request.IdentidadeControlador, request.IdentidadeEventoSensor),
                cancellationToken).NoSync();
        }
    }
}
