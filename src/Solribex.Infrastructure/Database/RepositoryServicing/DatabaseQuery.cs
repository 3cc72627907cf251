using System.Threading.Tasks;
using System.Threading;
using System;
using Solribex.Infrastructure.Database.DataAccess;

namespace Solribex.Infrastructure.Database.RepositoryServicing
{
    /// <summary>
    /// Uma consulta feita por uma função, com os comandos de quem a chama ou, sem eles, os de <paramref name="connectionManager"/>.
    /// </summary>
    internal sealed class DatabaseQuery<TRequest, TResult>(DbCommandProvider connectionManager, Func<TRequest, DbCommandProvider, CancellationToken, Task<TResult>> execute)
        : RepositoryQuery<TRequest, TResult>
    {
        public Task<TResult> Execute(TRequest request, DbCommandProvider dbCommandProvider = null, CancellationToken cancellationToken = default)
            => execute(request, dbCommandProvider ?? connectionManager, cancellationToken);
    }
}
