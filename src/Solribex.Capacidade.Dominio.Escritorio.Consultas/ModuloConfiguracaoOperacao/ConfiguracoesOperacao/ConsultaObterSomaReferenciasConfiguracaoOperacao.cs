/*
 * Returns a SomaReferenciasConfiguracaoOperacao for one operation configuration, produced by a
 * count-dependents query keyed by that configuration's identity.
 */
using System.Threading;
using System.Threading.Tasks;

using JetBrains.Annotations;

using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.ConfiguracoesOperacao
{
    internal sealed class ConsultaObterSomaReferenciasConfiguracaoOperacao : QueryHandler<ObterSomaReferenciasConfiguracaoOperacao, SomaReferenciasConfiguracaoOperacao>
    {
        public ConsultaObterSomaReferenciasConfiguracaoOperacao([NotNull] CountDependentsFactory<ConfiguracaoOperacao, IdentidadeConfiguracaoOperacao, SomaReferenciasConfiguracaoOperacao> obterSomaReferenciasFactory)
        {
            // The factory is generic over entity, key type and result type, so the query it builds
            // takes an IdentidadeConfiguracaoOperacao and yields the summary type directly, with
            // no mapping in this handler.
            this.calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }

        /// <summary>
        /// Unlike the find-one handler, this returns the query's task without awaiting it, while
        /// wrapping the identity the same way lookups do.
        /// </summary>
        public Task<SomaReferenciasConfiguracaoOperacao> Handle([NotNull] ObterSomaReferenciasConfiguracaoOperacao request, CancellationToken cancellationToken)
        {
            return this.calcularReferenciasQuery.Execute(new IdentidadeConfiguracaoOperacao(request.Identidade), cancellationToken);
        }

        [NotNull] private readonly RepositoryQuery<IdentidadeConfiguracaoOperacao, SomaReferenciasConfiguracaoOperacao> calcularReferenciasQuery;
    }
}
