/*
 * Creates a paged query over the model's main table joined to all its parent tables, with no
 * filter.
 */
using Solribex.Infrastructure.Database.DataAccess;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.RepositoryServicing.Communication;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Infrastructure.Database.RepositoryServicing.Factories
{
    /// <summary>
    /// Lê uma página dos registros unidos às tabelas pais do modelo, na ordem da chave, e o total de registros.
    /// </summary>
    public sealed class FindAllJoinedFactory<TModel>(
        ComposedModelTableMappingProvider<TModel> tableMappingProvider,
        DatabaseToObjectAdapter<TModel> modelAdapter,
        ConnectionManager connectionManager,
        SelectBuilder selectBuilder)
        : RepositoryServiceFactory(connectionManager), RepositoryQueryFactory<PageRequest, PageResponse<TModel>>
    {
        /// <summary>
        /// TableMappings is computed when the provider is built, so each call only builds the
        /// select text. The page comes from RecordsSkip and RecordsLimit, and no criteria or
        /// ordering are passed.
        /// </summary>
        public RepositoryQuery<PageRequest, PageResponse<TModel>> Create() => new DatabaseQuery<PageRequest, PageResponse<TModel>>(ConnectionManager, (request, commandProvider, cancellationToken) =>
            commandProvider.ReadPage(selectBuilder.Build(tableMappingProvider.TableMappings, page: new MatchPage(request.RecordsSkip, request.RecordsLimit)), modelAdapter, cancellationToken));
    }
}
