using System.Collections.Generic;
using System.Linq;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Infrastructure.Database.Sql
{
    public static class MatchCriteriaFactory
    {
        public static MatchCriteriaCollection ColumnEqualsTo(string columnName, object value)
            => new(new MatchCriteriaOperator(columnName, OperatorType.Equals, value));

        /// <summary>
        /// A coluna é igual a um dos valores; sem valores, nenhum registro atende.
        /// </summary>
        public static MatchCriteriaCollection ColumnEqualsToAny(string columnName, object[] values)
            => new(ConditionalOperator.Or, values.Select(x => new MatchCriteriaOperator(columnName, OperatorType.Equals, x)));

        /// <summary>
        /// Cada coluna dos parâmetros, na tabela deles, é igual ao valor do parâmetro.
        /// </summary>
        internal static MatchCriteria ParametersEqualTo(IEnumerable<DbParameterDefinition> parameters)
            => new MatchCriteriaCollection(parameters.Select(x => new MatchCriteriaParameter(x)).ToArray());
    }
}
