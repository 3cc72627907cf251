/*
 * Contract for factories that create executable repository queries.
 */
namespace Solribex.Infrastructure.Database.RepositoryServicing.Factories
{
    public interface RepositoryQueryFactory<in TRequest, TResult>
    {
        RepositoryQuery<TRequest, TResult> Create();
    }
}
