/*
 * Fetches a single implement checklist item by its numeric identity. The constructor asks the
 * injected joined find-one factory for its query once. Each Handle call wraps the request's
 * Identidade in an IdentidadeItemChecklistImplemento and passes it, with the cancellation token,
 * to that shared query. The query's task is returned unchanged.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ItensChecklistImplemento;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ItensChecklistImplemento.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloChecklist.ItensChecklistImplemento
{
    internal sealed class ConsultaObterItemChecklistImplemento : QueryHandler<ObterItemChecklistImplemento, ItemChecklistImplemento>
    {
        /// <summary>
        /// The query is keyed by the identity wrapper rather than a bare number, so callers cannot
        /// pass an id of another kind by mistake.
        /// </summary>
        private readonly RepositoryQuery<IdentidadeItemChecklistImplemento, ItemChecklistImplemento> findQuery;

        public ConsultaObterItemChecklistImplemento(FindOneJoinedFactory<ItemChecklistImplemento,IdentidadeItemChecklistImplemento> findOneFactory)
        {
            findQuery = findOneFactory.Create();
        }

        public Task<ItemChecklistImplemento> Handle(ObterItemChecklistImplemento request, CancellationToken cancellationToken)
        {
            // This handler does not decide what happens when no row matches the id; that outcome
            // comes from the query.
            return findQuery.Execute(new IdentidadeItemChecklistImplemento(request.Identidade), cancellationToken);
        }
    }
}
