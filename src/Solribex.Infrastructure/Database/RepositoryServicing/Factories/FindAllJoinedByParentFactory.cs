/*
 * Creates a paged query over the model's main table joined to its parent tables, restricted to the
 * children of one parent record. The foreign keys that point at the parent's table are found once,
 * in Create. On each call, the parent identity's columns are mapped onto those foreign-key
 * columns, and the select is built with equality criteria and the page taken from the request.
 */
using System.Linq;
using Solribex.Infrastructure.Database.DataAccess;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.RepositoryServicing.Communication;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Infrastructure.Database.RepositoryServicing.Factories
{
    /// <summary>
    /// Lê uma página dos registros filhos do registro pai dado, unidos às tabelas pais do modelo, e o total de filhos:
    /// cada coluna da identidade do pai é comparada à chave estrangeira do filho que aponta para ela.
    /// </summary>
    public sealed class FindAllJoinedByParentFactory<TModel, TParent, TParentIdentity>(
        ComposedModelTableMappingProvider<TModel> tableMappingProvider,
        ModelTableMappingProvider<TParent> parentTableMappingProvider,
        ObjectToDatabaseAdapter<TParentIdentity> parentIdentityAdapter,
        DatabaseToObjectAdapter<TModel> modelAdapter,
        ConnectionManager connectionManager,
        SelectBuilder selectBuilder)
        : RepositoryServiceFactory(connectionManager), RepositoryQueryFactory<ParentPageRequest<TParentIdentity>, PageResponse<TModel>>
    {
        public RepositoryQuery<ParentPageRequest<TParentIdentity>, PageResponse<TModel>> Create()
        {
            var tableMapping = tableMappingProvider.MainTableMapping;
            var parentTable = parentTableMappingProvider.MainTableMapping.TableName;
            // Only associations that point at the parent's table are kept.
            var associations = tableMapping.GetAssociations().Where(x => x.ParentTableName == parentTable).ToArray();
            return new DatabaseQuery<ParentPageRequest<TParentIdentity>, PageResponse<TModel>>(ConnectionManager, (request, commandProvider, cancellationToken) =>
            {
                // Single throws when an identity column matches no foreign key, or matches more
                // than one. Example: identity column id with an association from order_id to id
                // becomes a parameter on order_id of the child table.
                var parameters = parentIdentityAdapter.ToDbParameters(request.Parent)
                    .Select(x => new DbParameterDefinition(tableMapping.TableName, associations.Single(a => a.ParentColumnName == x.ColumnName).ColumnName, x.Value));
                // The parameters carry the main table's name, so the criteria compare the child's
                // own columns and not the same-named columns of a joined parent.
                var statement = selectBuilder.Build(tableMappingProvider.TableMappings, MatchCriteriaFactory.ParametersEqualTo(parameters), page: new MatchPage(request.RecordsSkip, request.RecordsLimit));
                return commandProvider.ReadPage(statement, modelAdapter, cancellationToken);
            });
        }
    }
}
