namespace Solribex.Infrastructure.Database.DataTransfer
{
    /// <summary>
    /// Uma coluna lida por uma consulta e a tabela (ou o apelido da tabela) de onde ela vem.
    /// </summary>
    public sealed record MappedColumn(string TableAlias, string ColumnName);
}
