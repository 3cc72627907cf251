/*
 * Builds a parameterless query that reads every row of the model's main table, with its parent
 * tables left-joined. There is no WHERE clause, rows are ordered by the main table's primary-key
 * columns, and the mapped models are returned as an array.
 */
using System.Linq;
using Solribex.Infrastructure.Database.DataAccess;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Infrastructure.Database.RepositoryServicing.Factories
{
    /// <summary>
    /// Lê todos os registros unidos às tabelas pais do modelo, na ordem da chave.
    /// </summary>
    public sealed class NonPagedFindAllJoinedFactory<TModel>(
        ComposedModelTableMappingProvider<TModel> tableMappingProvider,
        DatabaseToObjectAdapter<TModel> modelAdapter,
        ConnectionManager connectionManager,
        SelectBuilder selectBuilder)
        : RepositoryServiceFactory(connectionManager), RepositoryQueryFactory<Void, TModel[]>
    {
        /// <summary>
        /// Void marks a query that takes no request, so its argument is discarded.
        /// </summary>
        public RepositoryQuery<Void, TModel[]> Create() => new DatabaseQuery<Void, TModel[]>(ConnectionManager, async (_, commandProvider, cancellationToken) =>
            (await commandProvider.ReadAll(selectBuilder.Build(tableMappingProvider.TableMappings), modelAdapter, cancellationToken).NoSync()).ToArray());
    }
}
