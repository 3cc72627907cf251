using Solribex.Infrastructure.Database.DataMapping;
using Solribex.Infrastructure.Database.Dialects;

namespace Solribex.Infrastructure.Database.Sql
{
    /// <summary>
    /// Uma tabela de uma consulta: seu apelido no SQL e o nome com que os adaptadores a leem.
    /// </summary>
    internal sealed record SelectedTable(TableMapping Mapping, string SqlAlias, string Alias)
    {
        public string Column(SqlTemplate template, string columnName) => SqlAlias + "." + template.QuoteIdentifier(columnName);
    }
}
