using System.Data.Common;

namespace Solribex.Infrastructure.Database.DataAccess
{
    /// <summary>
    /// Cria os comandos de uma consulta; o comando abre e fecha a própria conexão.
    /// </summary>
    public interface DbCommandProvider
    {
        DbCommand CreateCommand();
    }
}
