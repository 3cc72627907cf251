using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresControlador;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresControlador.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SensoresControlador
{
    /// <summary>
    /// Define o repositório que lida com a consulta de busca de todos os sensores de controlador.
    /// </summary>
    internal sealed class ConsultaObterTodosSensoresControlador
        : QueryHandler<ObterTodosSensoresControlador, PaginaResultado<SensorControlador>>
    {
        /// <summary>
        /// Holds the find-all query already wrapped for paging, built once for each handler
        /// instance.
        /// </summary>
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<SensorControlador>> findSensorControladorQuery;

        public ConsultaObterTodosSensoresControlador(
            FindAllJoinedFactory<SensorControlador> findAllSensorControladorFactory)
        {
            // Paging wraps the joined find-all query, and the page comes from the request later
            // passed to Execute.
            findSensorControladorQuery = findAllSensorControladorFactory.Create().ConverteParaPaginacao();
        }

        /// <summary>
        /// Lida com a consulta de busca de todos os sensores de controlador.
        /// </summary>
        /// <param name="request">A consulta de busca de todos os sensores de controlador.</param>
        /// <param name="cancellationToken">O objeto de CancellationToken.</param>
        /// <returns>O resultado da busca.</returns>
        public Task<PaginaResultado<SensorControlador>> Handle(
            ObterTodosSensoresControlador request,
            CancellationToken cancellationToken)
        {
            // Not awaited, so any fault or cancellation surfaces through the returned task.
            return findSensorControladorQuery.Execute(request, cancellationToken);
        }
    }
}
