/*
 * Collects criteria one at a time into a list, then wraps them in a collection combined by the
 * operator given at construction.
 */
using System.Collections.Generic;

namespace Solribex.Infrastructure.Database.RepositoryServicing
{
    public sealed class MatchCriteriaCollectionBuilder(ConditionalOperator conditionalOperator)
    {
        private readonly List<MatchCriteria> criteria = [];

        public void Add(MatchCriteria item) => criteria.Add(item);

        public MatchCriteriaCollection Build() => new(conditionalOperator, criteria);
    }
}
