using System.Collections.Generic;

namespace Solribex.Infrastructure.Database.RepositoryServicing
{
    /// <summary>
    /// Pede todos os registros que atendem a <see cref="Criteria"/>, na ordem de <see cref="OrderBy"/> ou, sem ela, da chave.
    /// </summary>
    public sealed record NonPagedFindAllWithCriteriaRequest(MatchCriteria Criteria, IEnumerable<MatchSort> OrderBy = null);
}
