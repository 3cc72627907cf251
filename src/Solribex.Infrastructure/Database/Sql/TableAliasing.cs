namespace Solribex.Infrastructure.Database.Sql
{
    /// <summary>
    /// O apelido de uma tabela pai unida a uma tabela filha numa consulta.
    /// </summary>
    public static class TableAliasing
    {
        public static string GetTableAlias(this string tableName, string aliasedBy) => tableName + "@" + aliasedBy;
    }
}
