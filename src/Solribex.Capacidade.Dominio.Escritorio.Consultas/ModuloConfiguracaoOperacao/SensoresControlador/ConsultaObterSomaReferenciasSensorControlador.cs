using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresControlador;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresControlador.Dados;
using Solribex.Domain.Application.Messaging;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SensoresControlador
{
    /// <summary>
    /// Define o repositório que lida com a consulta de busca de dados de exemplo de soma de referências do sensor de controlador.
    /// </summary>
    internal sealed class ConsultaObterSomaReferenciasSensorControlador
        : QueryHandler<ObterSomaReferenciasSensorControlador, SomaReferenciasSensorControlador>
    {
        /// <summary>
        /// Lida com a consulta de busca de dados de exemplo de sensor de controlador.
        /// </summary>
        /// <param name="request">A consulta de busca da soma de referências.</param>
        /// <param name="cancellationToken">O objeto de CancellationToken.</param>
        /// <returns>Os dados de exemplo.</returns>
        public Task<SomaReferenciasSensorControlador> Handle(
            ObterSomaReferenciasSensorControlador request,
            CancellationToken cancellationToken)
        {
            // This returns without touching the database. The controller and sensor event
            // identities from the request are placed in the result as given, and the cancellation
            // token has no effect.
            return Task.FromResult(new SomaReferenciasSensorControlador(
                request.IdentidadeControlador, request.IdentidadeEventoSensor));
        }
    }
}
