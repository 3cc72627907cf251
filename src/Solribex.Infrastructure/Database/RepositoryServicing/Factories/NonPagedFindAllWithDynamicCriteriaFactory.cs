/*
 * Builds a query whose request carries both the filter and the sort. Only the main table mapping
 * is selected, so no joins are made. request.Criteria becomes the WHERE clause and request.OrderBy
 * the ORDER BY, and the mapped rows are returned as an array.
 */
using System.Linq;
using Solribex.Infrastructure.Database.DataAccess;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Infrastructure.Database.RepositoryServicing.Factories
{
    /// <summary>
    /// Lê da tabela do modelo todos os registros que atendem aos critérios do pedido.
    /// </summary>
    public sealed class NonPagedFindAllWithDynamicCriteriaFactory<TModel>(
        ModelTableMappingProvider<TModel> tableMappingProvider,
        DatabaseToObjectAdapter<TModel> modelAdapter,
        ConnectionManager connectionManager,
        SelectBuilder selectBuilder)
        : RepositoryServiceFactory(connectionManager), RepositoryQueryFactory<NonPagedFindAllWithCriteriaRequest, TModel[]>
    {
        /// <summary>
        /// A null OrderBy falls back to primary-key order, and null Criteria leaves out the WHERE
        /// clause.
        /// </summary>
        public RepositoryQuery<NonPagedFindAllWithCriteriaRequest, TModel[]> Create() => new DatabaseQuery<NonPagedFindAllWithCriteriaRequest, TModel[]>(ConnectionManager, async (request, commandProvider, cancellationToken) =>
            (await commandProvider.ReadAll(selectBuilder.Build(tableMappingProvider.MainTableMapping, request.Criteria, request.OrderBy), modelAdapter, cancellationToken).NoSync()).ToArray());
    }
}
