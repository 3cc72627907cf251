/*
 * Builds a query that looks up one model by its identity. The identity adapter turns the identity
 * into column parameters, and each becomes an equality condition on its own table. The select
 * builder covers the main table plus the parent tables, which are left-joined. The rows are mapped
 * by the model adapter and only the first is returned.
 */
using System.Linq;
using Solribex.Infrastructure.Database.DataAccess;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Infrastructure.Database.RepositoryServicing.Factories
{
    /// <summary>
    /// Lê o registro da identidade dada unido às tabelas pais do modelo, ou null quando não há.
    /// </summary>
    public sealed class FindOneJoinedFactory<TModel, TIdentity>(
        ComposedModelTableMappingProvider<TModel> tableMappingProvider,
        DatabaseToObjectAdapter<TModel> modelAdapter,
        ObjectToDatabaseAdapter<TIdentity> identityAdapter,
        ConnectionManager connectionManager,
        SelectBuilder selectBuilder)
        : RepositoryServiceFactory(connectionManager), RepositoryQueryFactory<TIdentity, TModel>
    {
        public RepositoryQuery<TIdentity, TModel> Create() => new DatabaseQuery<TIdentity, TModel>(ConnectionManager, async (identity, commandProvider, cancellationToken) =>
        {
            var statement = selectBuilder.Build(tableMappingProvider.TableMappings, MatchCriteriaFactory.ParametersEqualTo(identityAdapter.ToDbParameters(identity)));
            // Rows come ordered by the main table's primary-key columns. With no row,
            // FirstOrDefault yields the default, which is null for reference models.
            return (await commandProvider.ReadAll(statement, modelAdapter, cancellationToken).NoSync()).FirstOrDefault();
        });
    }
}
