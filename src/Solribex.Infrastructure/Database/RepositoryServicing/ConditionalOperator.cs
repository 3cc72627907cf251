/*
 * The logical connective, AND or OR, between two conditions.
 */
namespace Solribex.Infrastructure.Database.RepositoryServicing
{
    public enum ConditionalOperator
    {
        And,
        Or,
    }
}
