/*
 * Comparisons a criterion can apply; any value except IsNotNull renders as equality.
 */
namespace Solribex.Infrastructure.Database.RepositoryServicing
{
    public enum OperatorType
    {
        Equals,
        IsNotNull,
    }
}
