/*
 * Names a column to sort by; SelectBuilder always sorts it ascending.
 */
namespace Solribex.Infrastructure.Database.RepositoryServicing
{
    public sealed record MatchSort(string ColumnName, SortOrder SortOrder);
}
