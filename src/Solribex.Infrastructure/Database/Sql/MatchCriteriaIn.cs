using System.Collections.Generic;
using System.Linq;

namespace Solribex.Infrastructure.Database.Sql
{
    /// <summary>
    /// A coluna é igual a um dos valores; sem valores, nenhum registro atende.
    /// </summary>
    internal sealed class MatchCriteriaIn(string columnName, IReadOnlyList<object> values) : MatchCriteria
    {
        internal override string Render(SqlRenderContext context)
            => values.Count == 0 ? "FALSE" : context.Column(columnName) + " IN (" + string.Join(", ", values.Select(context.Parameter)) + ")";
    }
}
