/*
 * Creates a query that reads the main-table row whose columns equal the identity's parameters, or
 * default when no row matches.
 */
using System.Linq;
using Solribex.Infrastructure.Database.DataAccess;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Infrastructure.Database.RepositoryServicing.Factories
{
    /// <summary>
    /// Lê da tabela do modelo o registro da identidade dada, ou null quando não há.
    /// </summary>
    public sealed class FindOneFactory<TModel, TIdentity>(
        ModelTableMappingProvider<TModel> tableMappingProvider,
        DatabaseToObjectAdapter<TModel> modelAdapter,
        ObjectToDatabaseAdapter<TIdentity> identityAdapter,
        ConnectionManager connectionManager,
        SelectBuilder selectBuilder)
        : RepositoryServiceFactory(connectionManager), RepositoryQueryFactory<TIdentity, TModel>
    {
        public RepositoryQuery<TIdentity, TModel> Create() => new DatabaseQuery<TIdentity, TModel>(ConnectionManager, async (identity, commandProvider, cancellationToken) =>
        {
            var statement = selectBuilder.Build(tableMappingProvider.MainTableMapping, MatchCriteriaFactory.ParametersEqualTo(identityAdapter.ToDbParameters(identity)));
            // Every matching row is read, and the first one is kept. A full primary key gives at
            // most one row. An identity that matches several rows returns only the first, and none
            // returns default, which is null for a reference type.
            return (await commandProvider.ReadAll(statement, modelAdapter, cancellationToken).NoSync()).FirstOrDefault();
        });
    }
}
