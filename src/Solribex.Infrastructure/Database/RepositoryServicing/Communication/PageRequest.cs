namespace Solribex.Infrastructure.Database.RepositoryServicing.Communication
{
    /// <summary>
    /// Pede os registros depois de pular <see cref="RecordsSkip"/>, no máximo <see cref="RecordsLimit"/>.
    /// </summary>
    public record PageRequest(int RecordsSkip, int RecordsLimit);
}
