/*
 * Renders a group of conditions as one parenthesised SQL expression. Each child renders itself
 * against the same context, and the children are joined by AND or OR.
 */
using System.Collections.Generic;
using System.Linq;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Infrastructure.Database.RepositoryServicing
{
    /// <summary>
    /// Condições unidas por AND, ou pelo operador dado; sem condições, todos os registros atendem, ou nenhum se o operador é OR.
    /// </summary>
    public sealed class MatchCriteriaCollection : MatchCriteria
    {
        private readonly ConditionalOperator conditionalOperator;
        private readonly MatchCriteria[] criteria;

        public MatchCriteriaCollection(params MatchCriteria[] criteria)
            : this(ConditionalOperator.And, criteria)
        {
        }

        public MatchCriteriaCollection(ConditionalOperator conditionalOperator, IEnumerable<MatchCriteria> criteria)
        {
            this.conditionalOperator = conditionalOperator;
            // Copied into an array so that later changes to the caller's sequence don't alter the
            // rendered SQL.
            this.criteria = criteria.ToArray();
        }

        internal override string Render(SqlRenderContext context)
        {
            // An empty group yields a constant instead of "()"; for example, ColumnEqualsToAny
            // with no values renders FALSE.
            if (criteria.Length == 0)
                return conditionalOperator == ConditionalOperator.Or ? "FALSE" : "TRUE";
            var separator = conditionalOperator == ConditionalOperator.Or ? " OR " : " AND ";
            // For example, two OR children render as (a = p1 OR b IS NOT NULL).
            return "(" + string.Join(separator, criteria.Select(x => x.Render(context))) + ")";
        }
    }
}
