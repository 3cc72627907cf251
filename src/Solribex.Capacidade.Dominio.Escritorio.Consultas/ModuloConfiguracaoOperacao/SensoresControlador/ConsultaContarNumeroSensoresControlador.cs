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
    /// Define o repositório que lida com a consulta de contagem de sensores de controlador.
    /// </summary>
    internal sealed class ConsultaContarNumeroSensoresControlador
        : QueryHandler<ContarNumeroSensoresControlador, long>
    {
        /// <summary>
        /// Created once from the factory and shared by all calls. Void marks that the count takes
        /// no parameters.
        /// </summary>
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroSensoresControlador(
            CountAllFactory<SensorControlador> countAllFactory)
        {
            countQuery = countAllFactory.Create();
        }

        /// <summary>
        /// Lida com a consulta de contagem de sensores de controlador.
        /// </summary>
        /// <param name="request">A consulta de contagem de sensores de controlador.</param>
        /// <param name="cancellationToken">O objeto de CancellationToken.</param>
        /// <returns>O resultado da contagem.</returns>
        public Task<long> Handle(
            ContarNumeroSensoresControlador request,
            CancellationToken cancellationToken)
        {
            // The request contributes nothing, so the result counts every SensorControlador row.
            // The query's task is handed back directly, so errors and cancellation surface to the
            // caller as they are.
            return countQuery.Execute(cancellationToken);
        }
    }
}
