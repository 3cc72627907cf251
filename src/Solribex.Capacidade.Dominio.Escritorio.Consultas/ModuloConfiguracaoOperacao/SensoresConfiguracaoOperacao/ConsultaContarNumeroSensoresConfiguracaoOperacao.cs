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
    /// Define o repositório que lida com a consulta de contagem de sensores de configuração de operação.
    /// </summary>
    internal sealed class ConsultaContarNumeroSensoresConfiguracaoOperacao
        : QueryHandler<ContarNumeroSensoresConfiguracaoOperacao, long>
    {
        /// <summary>
        /// Built once in the constructor and reused for every request. Void marks that the count
        /// takes no input.
        /// </summary>
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroSensoresConfiguracaoOperacao(
            CountAllFactory<SensorConfiguracaoOperacao> countAllFactory)
        {
            countQuery = countAllFactory.Create();
        }

        /// <summary>
        /// Lida com a consulta de contagem de sensores de configuração de operação.
        /// </summary>
        /// <param name="request">A consulta de contagem de sensores de configuração de operação.</param>
        /// <param name="cancellationToken">O objeto de CancellationToken.</param>
        /// <returns>O resultado da contagem.</returns>
        public Task<long> Handle(
            ContarNumeroSensoresConfiguracaoOperacao request,
            CancellationToken cancellationToken)
        {
            // Nothing from the request reaches the query, so the count covers all
            // SensorConfiguracaoOperacao rows. The query's task is returned without awaiting, so
            // failures and cancellation reach the caller unchanged.
            return countQuery.Execute(cancellationToken);
        }
    }
}
