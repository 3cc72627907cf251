namespace Solribex.Infrastructure.Database.RepositoryServicing.Communication
{
    /// <summary>
    /// Pede uma página dos registros filhos do registro <see cref="Parent"/>.
    /// </summary>
    public sealed record ParentPageRequest<TParentId>(TParentId Parent, int RecordsSkip, int RecordsLimit) : PageRequest(RecordsSkip, RecordsLimit);
}
