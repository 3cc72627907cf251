using System.Collections.Generic;

namespace Solribex.Infrastructure.Database.RepositoryServicing.Communication
{
    /// <summary>
    /// Pede uma página dos registros que atendem a <see cref="Criteria"/>, na ordem de <see cref="OrderBy"/>.
    /// </summary>
    public sealed record CriteriaPageRequest(MatchCriteria Criteria, IEnumerable<MatchSort> OrderBy, int RecordsSkip, int RecordsLimit) : PageRequest(RecordsSkip, RecordsLimit);
}
