using System.Collections.Immutable;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;

namespace Solribex.Infrastructure.Communication
{
    /// <summary>
    /// Lê as linhas da resposta de um comando.
    /// </summary>
    public delegate Task<ImmutableArray<T>> ResponseDecoder<T>(DbDataReader reader, CancellationToken cancellationToken);
}
