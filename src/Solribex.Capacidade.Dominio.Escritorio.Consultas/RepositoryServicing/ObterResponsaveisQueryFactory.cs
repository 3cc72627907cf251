/*
 * Creates a query that loads responsible records by person identifier using the non-joined,
 * unpaged find-all query. Each identifier becomes an equality on idperson, the equalities are
 * combined with OR, and results are sorted by idperson ascending.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Solribex.Infrastructure.Database.DataAccess;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.RepositoryServicing
{
    internal sealed class ObterResponsaveisQueryFactory<TResponsavel>
        (NonPagedFindAllWithDynamicCriteriaFactory<TResponsavel> findResponsaveisFactory) : RepositoryQueryFactory<System.Collections.Generic.IEnumerable<int>, TResponsavel[]>
    {
        public RepositoryQuery<System.Collections.Generic.IEnumerable<int>, TResponsavel[]> Create() =>
            new Query(findResponsaveisFactory.Create());

        private sealed class Query(RepositoryQuery<NonPagedFindAllWithCriteriaRequest, TResponsavel[]> findResponsaveisQuery)
            : RepositoryQuery<System.Collections.Generic.IEnumerable<int>, TResponsavel[]>
        {
            public Task<TResponsavel[]> Execute(System.Collections.Generic.IEnumerable<int> request, DbCommandProvider dbCommandProvider = null, CancellationToken cancellationToken = default)
            {
                // For example, ids 3 and 8 give idperson = 3 OR idperson = 8, one operator per id
                // in request order.
                var criteria = new MatchCriteriaCollection(ConditionalOperator.Or, request.Select(x => new MatchCriteriaOperator("idperson", OperatorType.Equals, x)));
                // The ascending idperson sort makes the result order follow the identifiers rather
                // than the storage order.
                MatchSort[] orderBy = [new("idperson", SortOrder.Ascending)];
                return findResponsaveisQuery.Execute(new NonPagedFindAllWithCriteriaRequest(criteria, orderBy), cancellationToken: cancellationToken);
            }
        }
    }
}
