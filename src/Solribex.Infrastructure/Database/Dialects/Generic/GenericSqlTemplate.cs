/*
 * Produces the dialect pieces of standard SQL, and builds a count query by wrapping the select,
 * minus its page clause, in a subquery.
 */
using System.Text.RegularExpressions;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Infrastructure.Database.Dialects.Generic
{
    /// <summary>
    /// SQL padrão: identificadores entre aspas duplas, parâmetros @pN, paginação por LIMIT e OFFSET.
    /// </summary>
    public sealed class GenericSqlTemplate : SqlTemplate
    {
        /// <summary>
        /// Matches only a LIMIT n OFFSET m with literal digits at the very end of the text, which
        /// is the form that Page writes.
        /// </summary>
        private static readonly Regex PageClause = new(@"\s+LIMIT \d+ OFFSET \d+$");

        /// <summary>
        /// Embedded quotes are doubled, so a"b becomes "a""b".
        /// </summary>
        public override string QuoteIdentifier(string identifier) => "\"" + identifier.Replace("\"", "\"\"") + "\"";

        public override string ParameterName(int index) => "@p" + index;

        public override string Page(MatchPage page) => $"LIMIT {page.Limit} OFFSET {page.Skip}";

        public override string CountRows(string selectCommandText)
            => "SELECT COUNT(*) FROM (" + PageClause.Replace(selectCommandText, "") + ") AS counted";
    }
}
