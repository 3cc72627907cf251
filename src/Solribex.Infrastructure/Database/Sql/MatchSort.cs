namespace Solribex.Infrastructure.Database.Sql
{
    public sealed record MatchSort(string ColumnName, SortOrder SortOrder);
}
