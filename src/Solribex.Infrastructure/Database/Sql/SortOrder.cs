namespace Solribex.Infrastructure.Database.Sql
{
    public enum SortOrder
    {
        Ascending,
    }
}
