using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Infrastructure.Database.Dialects
{
    /// <summary>
    /// As partes do SQL que mudam de um banco de dados para outro.
    /// </summary>
    public abstract class SqlTemplate
    {
        public abstract string QuoteIdentifier(string identifier);

        public abstract string ParameterName(int index);

        public abstract string Page(MatchPage page);

        /// <summary>
        /// Conta as linhas que a consulta traria sem a paginação.
        /// </summary>
        public abstract string CountRows(string selectCommandText);
    }
}
