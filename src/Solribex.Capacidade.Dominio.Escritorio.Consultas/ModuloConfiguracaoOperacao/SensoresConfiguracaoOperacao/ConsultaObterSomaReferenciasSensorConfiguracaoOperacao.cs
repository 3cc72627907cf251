using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao.Dados;
using Solribex.Domain.Application.Messaging;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao
{
    /// <summary>
    /// Define o repositório que lida com a consulta de busca de dados de exemplo de soma de referências do sensor de configuração de operação.
    /// </summary>
    internal sealed class ConsultaObterSomaReferenciasSensorConfiguracaoOperacao
        : QueryHandler<ObterSomaReferenciasSensorConfiguracaoOperacao, SomaReferenciasSensorConfiguracaoOperacao>
    {
        /// <summary>
        /// Lida com a consulta de busca de dados de exemplo de sensor de configuração de operação.
        /// </summary>
        /// <param name="request">A consulta de busca da soma de referências.</param>
        /// <param name="cancellationToken">O objeto de CancellationToken.</param>
        /// <returns>Os dados de exemplo.</returns>
        public Task<SomaReferenciasSensorConfiguracaoOperacao> Handle(
            ObterSomaReferenciasSensorConfiguracaoOperacao request,
            CancellationToken cancellationToken)
        {
            // No query runs here. The result echoes the two identities from the request exactly as
            // received, zero included, and comes back as an already completed task, so the
            // cancellation token is never observed.
            return Task.FromResult(
                new SomaReferenciasSensorConfiguracaoOperacao(
                    request.IdentidadeConfiguracao, request.IdentidadeEventoSensor));
        }
    }
}
