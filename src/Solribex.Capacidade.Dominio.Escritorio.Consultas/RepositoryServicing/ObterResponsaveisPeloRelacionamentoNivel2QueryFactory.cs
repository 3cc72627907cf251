/*
 * Creates a query that loads responsible records matching any of several identifier pairs. The
 * main table mapping's columns other than idperson are taken in their mapping order. The first of
 * them is compared with each pair's first item and the second with its second item. Each pair
 * forms one criteria collection, and the collections are combined with OR for the joined, unpaged
 * find-all query.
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
    internal sealed class ObterResponsaveisPeloRelacionamentoNivel2QueryFactory<TResponsavel>
        (ComposedModelTableMappingProvider<TResponsavel> tableMappingProvider, NonPagedFindAllJoinedWithDynamicCriteriaFactory<TResponsavel> findResponsaveisFactory) : RepositoryQueryFactory<IEnumerable<(int, int)>, TResponsavel[]>
    {
        /// <summary>
        /// This is deferred LINQ, so the filter runs again on each First and ElementAt call. Column
        /// order in the mapping decides which tuple item goes with which column.
        /// </summary>
        private readonly IEnumerable<ColumnInfo> otherColumnsInfo
            = tableMappingProvider.MainTableMapping.GetColumns().Where(x => x.Name != "idperson");

        public RepositoryQuery<IEnumerable<(int, int)>, TResponsavel[]> Create() =>
            new Query(findResponsaveisFactory.Create(), otherColumnsInfo);

        private sealed class Query(RepositoryQuery<NonPagedFindAllWithCriteriaRequest, TResponsavel[]> findResponsaveisQuery, IEnumerable<ColumnInfo> otherColumnsInfo)
            : RepositoryQuery<IEnumerable<(int, int)>, TResponsavel[]>
        {
            public Task<TResponsavel[]> Execute(IEnumerable<(int, int)> request, DbCommandProvider dbCommandProvider = null, CancellationToken cancellationToken = default)
            {
                var builder = new MatchCriteriaCollectionBuilder(ConditionalOperator.Or);
                foreach (var ids in request)
                    builder.Add(new MatchCriteriaCollection
                        (new MatchCriteriaOperator(otherColumnsInfo.First().Name, OperatorType.Equals, ids.Item1),
                        new MatchCriteriaOperator(otherColumnsInfo.ElementAt(1).Name, OperatorType.Equals, ids.Item2)));
                var criteria = builder.Build();
                return findResponsaveisQuery.Execute(new NonPagedFindAllWithCriteriaRequest(criteria), cancellationToken: cancellationToken);
            }
        }
    }
}
