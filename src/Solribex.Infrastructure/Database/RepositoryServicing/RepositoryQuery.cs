using System.Threading.Tasks;
using System.Threading;
using Solribex.Infrastructure.Database.DataAccess;

namespace Solribex.Infrastructure.Database.RepositoryServicing
{
    /// <summary>
    /// Uma consulta ao banco de dados; sem <paramref name="dbCommandProvider"/>, usa a conexão da própria consulta.
    /// </summary>
    public interface RepositoryQuery<in TRequest, TResult>
    {
        Task<TResult> Execute(TRequest request, DbCommandProvider dbCommandProvider = null, CancellationToken cancellationToken = default);
    }
}
