using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Infrastructure.Database.RepositoryServicing
{
    /// <summary>
    /// Uma condição da cláusula WHERE.
    /// </summary>
    public abstract class MatchCriteria
    {
        internal abstract string Render(SqlRenderContext context);
    }
}
