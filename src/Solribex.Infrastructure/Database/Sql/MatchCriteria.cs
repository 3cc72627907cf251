namespace Solribex.Infrastructure.Database.Sql
{
    /// <summary>
    /// Uma condição da cláusula WHERE.
    /// </summary>
    public abstract class MatchCriteria
    {
        internal abstract string Render(SqlRenderContext context);
    }
}
