/*
 * Answers ContarNumeroControladores with the total count of Controlador records as a long.
 */
using System.Threading;
using System.Threading.Tasks;

using JetBrains.Annotations;

using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.Controladores;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.Controladores.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.Controladores
{
    internal sealed class ConsultaContarNumeroControladores : QueryHandler<ContarNumeroControladores, long>
    {
        public ConsultaContarNumeroControladores([NotNull] CountAllFactory<Controlador> countAllFactory)
        {
            // One count query per handler instance, created here and reused on each call.
            this.countQuery = countAllFactory.Create();
        }

        /// <summary>
        /// Only the cancellation token reaches the query, and the request's contents are not read,
        /// so the result is the same whatever the request holds.
        /// </summary>
        public Task<long> Handle([NotNull] ContarNumeroControladores request, CancellationToken cancellationToken)
        {
            return this.countQuery.Execute(cancellationToken);
        }

        [NotNull] private readonly RepositoryQuery<Void, long> countQuery;
    }
}
