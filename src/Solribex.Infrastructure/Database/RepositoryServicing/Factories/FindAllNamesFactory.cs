/*
 * Creates a paged query that reads a narrow view of the model's table: the key, the foreign-key
 * columns and the name column, sorted ascending by name. The column subset and the sort are
 * computed once in Create and reused on every call.
 */
using System.Linq;
using Solribex.Infrastructure.Database.DataAccess;
using Solribex.Infrastructure.Database.DataMapping;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.RepositoryServicing.Communication;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Infrastructure.Database.RepositoryServicing.Factories
{
    /// <summary>
    /// Lê uma página da chave, das chaves estrangeiras e do nome dos registros da tabela do modelo, em ordem de nome, e o total de registros.
    /// </summary>
    public sealed class FindAllNamesFactory<TModel>(
        ModelTableMappingProvider<TModel> tableMappingProvider,
        DatabaseToObjectAdapter<TModel> modelAdapter,
        ConnectionManager connectionManager,
        SelectBuilder selectBuilder)
        : RepositoryServiceFactory(connectionManager), RepositoryQueryFactory<PageRequest, PageResponse<TModel>>
    {
        public RepositoryQuery<PageRequest, PageResponse<TModel>> Create()
        {
            var tableMapping = tableMappingProvider.MainTableMapping;
            // The table must have a column named name. Otherwise nameColumn is null, and reading
            // its Name below throws NullReferenceException.
            var nameColumn = NamedModelColumnGroup.GetNameColumn(tableMapping);
            // A column that is both a key and a foreign key appears twice here.
            // SubsetTableMapping's Distinct keeps one copy, because records compare by value.
            var namesMapping = tableMapping.ToSubsetMapping(tableMapping.GetPrimaryKeyColumns()
                .Concat(tableMapping.GetColumns().Where(x => tableMapping.GetAssociations().Any(a => a.ColumnName == x.Name)))
                .Append(nameColumn));
            MatchSort[] orderBy = [new(nameColumn.Name, SortOrder.Ascending)];
            return new DatabaseQuery<PageRequest, PageResponse<TModel>>(ConnectionManager, (request, commandProvider, cancellationToken) =>
                commandProvider.ReadPage(selectBuilder.Build(namesMapping, orderBy: orderBy, page: new MatchPage(request.RecordsSkip, request.RecordsLimit)), modelAdapter, cancellationToken));
        }
    }
}
