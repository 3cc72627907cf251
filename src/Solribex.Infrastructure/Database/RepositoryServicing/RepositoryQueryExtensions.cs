using System.Threading;
using System.Threading.Tasks;

namespace Solribex.Infrastructure.Database.RepositoryServicing
{
    public static class RepositoryQueryExtensions
    {
        public static Task<TResult> Execute<TRequest, TResult>(this RepositoryQuery<TRequest, TResult> query, TRequest request, CancellationToken cancellationToken)
            => query.Execute(request, null, cancellationToken);

        public static Task<TResult> Execute<TResult>(this RepositoryQuery<Void, TResult> query, CancellationToken cancellationToken = default)
            => query.Execute(default, null, cancellationToken);
    }
}
