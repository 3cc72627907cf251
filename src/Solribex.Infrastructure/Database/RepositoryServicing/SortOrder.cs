/*
 * Sort directions; SelectBuilder writes ASC for every explicit sort.
 */
namespace Solribex.Infrastructure.Database.RepositoryServicing
{
    public enum SortOrder
    {
        Ascending,
    }
}
