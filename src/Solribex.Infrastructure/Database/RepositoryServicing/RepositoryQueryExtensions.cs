/*
 * Shorthands over RepositoryQuery.Execute that pass null as the command provider, plus a wrapper
 * that rejects a null request before delegating to the wrapped query.
 */
using System;
using System.Threading.Tasks;
using System.Threading;

namespace Solribex.Infrastructure.Database.RepositoryServicing
{
    public static class RepositoryQueryExtensions
    {
        /// <summary>
        /// Lets callers pass a cancellation token without naming the command provider argument.
        /// </summary>
        public static Task<TResult> Execute<TRequest, TResult>(this RepositoryQuery<TRequest, TResult> query, TRequest request, CancellationToken cancellationToken)
            => query.Execute(request, null, cancellationToken);

        /// <summary>
        /// Void queries need no request, so default is passed in its place.
        /// </summary>
        public static Task<TResult> Execute<TResult>(this RepositoryQuery<Void, TResult> query, CancellationToken cancellationToken = default)
            => query.Execute(default, null, cancellationToken);

        /// <summary>
        /// A mesma consulta, recusando um pedido nulo.
        /// </summary>
        public static RepositoryQuery<TRequest, TResult> EnsureNonNullRequest<TRequest, TResult>(this RepositoryQuery<TRequest, TResult> query)
            => new DatabaseQuery<TRequest, TResult>(null, (request, commandProvider, cancellationToken) =>
                query.Execute(request ?? throw new ArgumentNullException(nameof(request)), commandProvider, cancellationToken));
    }
}
