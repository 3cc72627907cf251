/*
 * Creates a query that counts the rows of the model's main table. The request carries no data, so
 * its type is Void.
 */
using Solribex.Infrastructure.Database.DataAccess;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Infrastructure.Database.RepositoryServicing.Factories
{
    /// <summary>
    /// Conta os registros da tabela do modelo.
    /// </summary>
    public sealed class CountAllFactory<TModel>(
        ModelTableMappingProvider<TModel> tableMappingProvider,
        ConnectionManager connectionManager,
        SelectBuilder selectBuilder)
        : RepositoryServiceFactory(connectionManager), RepositoryQueryFactory<Void, long>
    {
        /// <summary>
        /// The select is rebuilt on each call, and a command provider passed by the caller replaces
        /// the injected ConnectionManager.
        /// </summary>
        public RepositoryQuery<Void, long> Create() => new DatabaseQuery<Void, long>(ConnectionManager, (_, commandProvider, cancellationToken) =>
            commandProvider.Count(selectBuilder.Build(tableMappingProvider.MainTableMapping), cancellationToken));
    }
}
