/*
 * Creates a paged query over the model's joined tables whose filter, sort and page all come from
 * the request.
 */
using Solribex.Infrastructure.Database.DataAccess;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.RepositoryServicing.Communication;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Infrastructure.Database.RepositoryServicing.Factories
{
    /// <summary>
    /// Lê uma página dos registros, unidos às tabelas pais do modelo, que atendem aos critérios do pedido, e o total deles.
    /// </summary>
    public sealed class FindAllJoinedWithDynamicCriteriaFactory<TModel>(
        ComposedModelTableMappingProvider<TModel> tableMappingProvider,
        DatabaseToObjectAdapter<TModel> modelAdapter,
        ConnectionManager connectionManager,
        SelectBuilder selectBuilder)
        : RepositoryServiceFactory(connectionManager), RepositoryQueryFactory<CriteriaPageRequest, PageResponse<TModel>>
    {
        /// <summary>
        /// A new statement is built on every call, because the criteria and the ordering can change
        /// between requests. They are passed through exactly as the request gives them.
        /// </summary>
        public RepositoryQuery<CriteriaPageRequest, PageResponse<TModel>> Create() => new DatabaseQuery<CriteriaPageRequest, PageResponse<TModel>>(ConnectionManager, (request, commandProvider, cancellationToken) =>
            commandProvider.ReadPage(selectBuilder.Build(tableMappingProvider.TableMappings, request.Criteria, request.OrderBy, new MatchPage(request.RecordsSkip, request.RecordsLimit)), modelAdapter, cancellationToken));
    }
}
