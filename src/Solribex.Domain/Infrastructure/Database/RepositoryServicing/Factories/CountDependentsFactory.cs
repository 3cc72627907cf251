/*
 * Builds a query that, for one record of a model's main table, counts the rows referring to it in
 * each table whose mapping names that table as a parent. Create picks the dependent tables once
 * from all the given mappings; on each run the returned query turns the identity into equality
 * parameters, has the select builder produce one count statement, and maps the first row read into
 * TResult.
 */
using System.Collections.Generic;
using System.Linq;
using Solribex.Infrastructure.Database.DataAccess;
using Solribex.Infrastructure.Database.DataMapping;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories
{
    /// <summary>
    /// Para o registro da identidade dada, quantas linhas de cada tabela com chave estrangeira para ele o referem
    /// (colunas count_&lt;tabela&gt;); null quando o registro não existe.
    /// </summary>
    public sealed class CountDependentsFactory<TModel, TIdentity, TResult>(
        ModelTableMappingProvider<TModel> tableMappingProvider,
        ObjectToDatabaseAdapter<TIdentity> identityAdapter,
        DatabaseToObjectAdapter<TResult> resultAdapter,
        IEnumerable<TableMapping> tableMappings,
        ConnectionManager connectionManager,
        SelectBuilder selectBuilder)
        : RepositoryServiceFactory(connectionManager), RepositoryQueryFactory<TIdentity, TResult>
    {
        public RepositoryQuery<TIdentity, TResult> Create()
        {
            var tableMapping = tableMappingProvider.MainTableMapping;
            // Evaluated once, when Create runs, and captured by the query; a table with several
            // associations to the parent, such as mission's two to operationalcontract, is listed
            // once because Any stops at the first match.
            var dependents = tableMappings.Where(x => x.GetAssociations().Any(a => a.ParentTableName == tableMapping.TableName)).ToArray();
            return new DatabaseQuery<TIdentity, TResult>(ConnectionManager, async (identity, commandProvider, cancellationToken) =>
            {
                var statement = selectBuilder.BuildCountDependents(tableMapping, dependents, MatchCriteriaFactory.ParametersEqualTo(identityAdapter.ToDbParameters(identity)));
                // FirstOrDefault gives default, null for a reference TResult, when no row comes
                // back.
                return (await commandProvider.ReadAll(statement, resultAdapter, cancellationToken).NoSync()).FirstOrDefault();
            });
        }
    }
}
