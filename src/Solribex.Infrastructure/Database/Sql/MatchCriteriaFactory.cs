using System.Collections.Generic;
using System.Linq;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Infrastructure.Database.Sql
{
    public static class MatchCriteriaFactory
    {
        public static MatchCriteria ColumnEqualsTo(string columnName, object value)
            => new MatchCriteriaOperator(columnName, OperatorType.Equals, value);

        public static MatchCriteria ColumnEqualsToAny(string columnName, object[] values)
            => new MatchCriteriaIn(columnName, values);

        /// <summary>
        /// Cada coluna dos parâmetros é igual ao valor do parâmetro.
        /// </summary>
        internal static MatchCriteria ParametersEqualTo(IEnumerable<DbParameterDefinition> parameters)
            => new MatchCriteriaCollection(parameters.Select(x => new MatchCriteriaParameter(x)).ToArray());
    }
}
