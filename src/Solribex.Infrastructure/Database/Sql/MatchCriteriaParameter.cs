using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Infrastructure.Database.Sql
{
    /// <summary>
    /// A coluna de <paramref name="parameter"/>, na tabela dele, é igual ao seu valor.
    /// </summary>
    internal sealed class MatchCriteriaParameter(DbParameterDefinition parameter) : MatchCriteria
    {
        internal override string Render(SqlRenderContext context)
            => context.Column(parameter.TableName, parameter.ColumnName) + " = " + context.Parameter(parameter.Value);
    }
}
