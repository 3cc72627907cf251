using System.Data.Common;
using Npgsql;

namespace Solribex.Infrastructure.Database.DataAccess
{
    /// <summary>
    /// As conexões com o banco de dados PostgreSQL, tiradas de um pool.
    /// </summary>
    public sealed class ConnectionManager : DbCommandProvider
    {
        private readonly NpgsqlDataSource dataSource;

        public ConnectionManager(string connectionString) => dataSource = NpgsqlDataSource.Create(connectionString);

        public DbCommand CreateCommand() => dataSource.CreateCommand();
    }
}
