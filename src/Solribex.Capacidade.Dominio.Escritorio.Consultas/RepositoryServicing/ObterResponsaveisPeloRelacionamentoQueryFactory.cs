/*
 * Creates a query that loads responsible records whose single non-idperson column equals any of
 * the given identifiers. The condition is built with MatchCriteriaFactory.ColumnEqualsToAny and
 * passed to the joined, unpaged find-all query.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Solribex.Infrastructure.Database.DataAccess;
using Solribex.Infrastructure.Database.DataMapping;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.RepositoryServicing
{
    internal sealed class ObterResponsaveisPeloRelacionamentoQueryFactory<TResponsavel>
        (ComposedModelTableMappingProvider<TResponsavel> tableMappingProvider, NonPagedFindAllJoinedWithDynamicCriteriaFactory<TResponsavel> findResponsaveisFactory) : RepositoryQueryFactory<IEnumerable<int>, TResponsavel[]>
    {
        /// <summary>
        /// This runs at construction. Single throws when the main mapping has no column besides
        /// idperson or more than one, so a bad mapping fails before any query is created.
        /// </summary>
        private readonly ColumnInfo otherColumnInfo
            = tableMappingProvider.MainTableMapping.GetColumns().Where(x => x.Name != "idperson").Single();

        public RepositoryQuery<IEnumerable<int>, TResponsavel[]> Create() =>
            new Query(findResponsaveisFactory.Create(), otherColumnInfo);

        private sealed class Query(RepositoryQuery<NonPagedFindAllWithCriteriaRequest, TResponsavel[]> findResponsaveisQuery, ColumnInfo otherColumnInfo)
            : RepositoryQuery<IEnumerable<int>, TResponsavel[]>
        {
            public Task<TResponsavel[]> Execute(IEnumerable<int> request, DbCommandProvider dbCommandProvider = null, CancellationToken cancellationToken = default)
            {
                // The ids are boxed into an object array for ColumnEqualsToAny. For example, ids 4
                // and 9 ask for rows whose other column is 4 or 9.
                var criteria = MatchCriteriaFactory.ColumnEqualsToAny(otherColumnInfo.Name, [.. request.Cast<object>()]);
                return findResponsaveisQuery.Execute(new NonPagedFindAllWithCriteriaRequest(criteria), cancellationToken: cancellationToken);
            }
        }
    }
}
