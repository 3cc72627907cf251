/*
 * Loads a single ConfiguracaoOperacao by its numeric identity through a joined find-one query that
 * is built once at construction.
 */
using System.Threading;
using System.Threading.Tasks;

using JetBrains.Annotations;

using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.ConfiguracoesOperacao
{
    internal sealed class ConsultaObterConfiguracaoOperacao : QueryHandler<ObterConfiguracaoOperacao, ConfiguracaoOperacao>
    {
        public ConsultaObterConfiguracaoOperacao([NotNull] FindOneJoinedFactory<ConfiguracaoOperacao, IdentidadeConfiguracaoOperacao> findOneFactory)
        {
            // Created once per handler instance and shared by all Handle calls.
            this.findOneQuery = findOneFactory.Create();
        }

        /// <summary>
        /// request.Identidade is wrapped in IdentidadeConfiguracaoOperacao, the type that
        /// ConfiguracaoOperacaoDatabaseAdapter.ToDbParameters maps to the single
        /// idoperationconfiguration parameter, and the awaited query result is returned as is.
        /// </summary>
        public async Task<ConfiguracaoOperacao> Handle([NotNull] ObterConfiguracaoOperacao request, CancellationToken cancellationToken)
        {
            return await this.findOneQuery.Execute(new IdentidadeConfiguracaoOperacao(request.Identidade), cancellationToken).NoSync();
        }

        [NotNull] private readonly RepositoryQuery<IdentidadeConfiguracaoOperacao, ConfiguracaoOperacao> findOneQuery;
    }
}
