/*
 * Answers an ObterTodosSensoresConfiguracaoOperacao request with one page of
 * SensorConfiguracaoOperacao records. The factory creates a find-all query once, and
 * AdaptadorPaginacao turns it into a paginated query that all later calls reuse.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao
{
    using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao;
    using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao.Dados;
    using Solribex.Domain.Application.Messaging;
    using Solribex.Dominio.Aplicacao.Consulta;
    using Solribex.Dominio.Infraestrutura.BancoDados;
    using Solribex.Infrastructure.Database.RepositoryServicing;
    using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
    using System.Threading;
    using System.Threading.Tasks;

    internal sealed class ConsultaObterTodosSensoresConfiguracaoOperacao : QueryHandler<
        ObterTodosSensoresConfiguracaoOperacao, PaginaResultado<SensorConfiguracaoOperacao>>
    {
        /// <summary>
        /// Takes an ObterPagina and returns a PaginaResultado; it is built once in the constructor
        /// and reused for every request.
        /// </summary>
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<SensorConfiguracaoOperacao>> findSensorConfiguracaoOperacaoQuery;

        public ConsultaObterTodosSensoresConfiguracaoOperacao(
            FindAllJoinedFactory<SensorConfiguracaoOperacao> findAllSensorConfiguracaoOperacaoFactory)
        {
            this.findSensorConfiguracaoOperacaoQuery = AdaptadorPaginacao.ConverteParaPaginacao(findAllSensorConfiguracaoOperacaoFactory.Create());
        }

        public Task<PaginaResultado<SensorConfiguracaoOperacao>> Handle(ObterTodosSensoresConfiguracaoOperacao request,
            CancellationToken cancellationToken)
        {
            // The request itself serves as the ObterPagina argument, so its page parameters flow
            // straight into the paginated query.
            return this.findSensorConfiguracaoOperacaoQuery.Execute(request, cancellationToken);
        }
    }
}
