using System.Collections.Immutable;

namespace Solribex.Infrastructure.Database.RepositoryServicing.Communication
{
    /// <summary>
    /// Os registros de uma página e o total de registros sem paginação.
    /// </summary>
    public sealed record PageResponse<T>(ImmutableArray<T> Records, long TotalRecords);
}
