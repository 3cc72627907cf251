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
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<SensorConfiguracaoOperacao>> findConfiguracaoOperacaoQuery;

        public ConsultaObterTodosSensoresConfiguracaoOperacao(
            FindAllJoinedFactory<SensorConfiguracaoOperacao> findAllConfiguracaoOperacaoFactory)
        {
            this.findConfiguracaoOperacaoQuery = AdaptadorPaginacao.ConverteParaPaginacao(findAllConfiguracaoOperacaoFactory.Create());
        }

        public Task<PaginaResultado<SensorConfiguracaoOperacao>> Handle(ObterTodosSensoresConfiguracaoOperacao request,
            CancellationToken cancellationToken)
        {
            return this.findConfiguracaoOperacaoQuery.Execute(request, cancellationToken);
        }
    }
}
