using Solribex.Infrastructure.Database.DataAccess;

namespace Solribex.Infrastructure.Database.RepositoryServicing.Factories
{
    /// <summary>
    /// Base das fábricas de consultas: a conexão que as consultas usam quando quem as chama não dá outra.
    /// </summary>
    public abstract class RepositoryServiceFactory(ConnectionManager connectionManager)
    {
        protected ConnectionManager ConnectionManager { get; } = connectionManager;
    }
}
