/*
 * Counts EventoManutencao records through a count-all repository query that the constructor builds
 * once from the injected factory and that every request then reuses.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosManutencao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosManutencao.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.EventosManutencao
{
    internal sealed class ConsultaContarNumeroEventosManutencao : QueryHandler<ContarNumeroEventosManutencao, long>
    {
        /// <summary>
        /// Typed with Void input, so Execute takes only a cancellation token.
        /// </summary>
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroEventosManutencao(CountAllFactory<EventoManutencao> countAllFactory)
        {
            this.countQuery = countAllFactory.Create();
        }

        /// <summary>
        /// No field of the request is read, since counting everything needs no input; only the
        /// cancellation token reaches the query.
        /// </summary>
        public Task<long> Handle(ContarNumeroEventosManutencao request, CancellationToken cancellationToken)
        {
            return countQuery.Execute(cancellationToken);
        }
    }
}
