using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao
{
    /// <summary>
    /// Define o repositório que lida com a consulta de busca de todos os nomes de todos os sensores de configuração de operação.
    /// </summary>
    internal sealed class ConsultaObterTodosNomesSensoresConfiguracaoOperacao
        : QueryHandler<ObterTodosNomesSensoresConfiguracaoOperacao, PaginaResultado<NomeSensorConfiguracaoOperacao>>
    {
        /// <summary>
        /// This holds the names query already converted for paging, which is why its input is
        /// ObterPagina and not the factory's raw form.
        /// </summary>
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeSensorConfiguracaoOperacao>> findNamesQuery;

        public ConsultaObterTodosNomesSensoresConfiguracaoOperacao(
            FindAllNamesFactory<NomeSensorConfiguracaoOperacao> findAllNamesFactory)
        {
            // ConverteParaPaginacao is applied once at construction, and every request then reuses
            // the same paged query instance.
            findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();
        }

        /// <summary>
        /// Lida com a consulta de busca de todos os nomes de todos os sensores de configuração de operação.
        /// </summary>
        /// <param name="request">A consulta de busca de todos os nomes de todos os sensores de configuração de operação.</param>
        /// <param name="cancellationToken">O objeto de CancellationToken.</param>
        /// <returns>O resultado da busca.</returns>
        public Task<PaginaResultado<NomeSensorConfiguracaoOperacao>> Handle(
            ObterTodosNomesSensoresConfiguracaoOperacao request,
            CancellationToken cancellationToken)
        {
            // The request is passed where ObterPagina is expected, so its paging values alone
            // decide which slice of names is returned.
            return findNamesQuery.Execute(request, cancellationToken);
        }
    }
}
