using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Infrastructure.Database.RepositoryServicing
{
    /// <summary>
    /// Compara a coluna <paramref name="columnName"/> com <paramref name="value"/>, que vai ao banco como parâmetro.
    /// </summary>
    public sealed class MatchCriteriaOperator(string columnName, OperatorType operatorType, object value) : MatchCriteria
    {
        internal override string Render(SqlRenderContext context)
        {
            var column = context.Column(columnName);
            return operatorType switch
            {
                OperatorType.IsNotNull => column + " IS NOT NULL",
                _ => column + " = " + context.Parameter(value),
            };
        }
    }
}
