namespace Solribex.Infrastructure.Database.Sql
{
    /// <summary>
    /// Pula <see cref="Skip"/> registros e traz no máximo <see cref="Limit"/>.
    /// </summary>
    public sealed record MatchPage(int Skip, int Limit);
}
