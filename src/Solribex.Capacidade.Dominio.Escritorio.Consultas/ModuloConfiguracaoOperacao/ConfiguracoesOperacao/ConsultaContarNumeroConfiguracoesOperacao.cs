/*
 * Answers a ContarNumeroConfiguracoesOperacao request with the total number of
 * ConfiguracaoOperacao records as a long.
 */
using System.Threading;
using System.Threading.Tasks;

using JetBrains.Annotations;

using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.ConfiguracoesOperacao
{
    internal sealed class ConsultaContarNumeroConfiguracoesOperacao : QueryHandler<ContarNumeroConfiguracoesOperacao, long>
    {
        public ConsultaContarNumeroConfiguracoesOperacao([NotNull] CountAllFactory<ConfiguracaoOperacao> countAllFactory)
        {
            // The count query is built once here and reused by every Handle call on this instance.
            this.countQuery = countAllFactory.Create();
        }

        /// <summary>
        /// None of the request's contents reach the query, and only the cancellation token is
        /// passed on, so each call counts all records.
        /// </summary>
        public Task<long> Handle([NotNull] ContarNumeroConfiguracoesOperacao request, CancellationToken cancellationToken)
        {
            return this.countQuery.Execute(cancellationToken);
        }

        [NotNull] private readonly RepositoryQuery<Void, long> countQuery;
    }
}
