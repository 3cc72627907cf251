/*
 * Shared across one statement's rendering. Criteria ask it to turn column names into
 * alias-qualified, quoted references and to register values as parameters. The accumulated
 * Parameters list then becomes the statement's parameter set.
 */
using System.Collections.Generic;
using System.Linq;
using Solribex.Infrastructure.Database.Dialects;

namespace Solribex.Infrastructure.Database.Sql
{
    /// <summary>
    /// Escreve colunas e parâmetros de um comando: cada tabela tem o apelido tN, e cada valor vira um parâmetro.
    /// </summary>
    internal sealed class SqlRenderContext(SqlTemplate template, IReadOnlyList<SelectedTable> tables)
    {
        public SqlTemplate Template => template;

        public List<KeyValuePair<string, object>> Parameters { get; } = [];

        public string Column(string columnName)
        {
            // Picks the first table that maps the name, so an ambiguous name goes to the earliest
            // table. An unknown name is quoted with no prefix.
            var table = tables.FirstOrDefault(x => x.Mapping.GetColumns().Any(c => c.Name == columnName));
            return table == null ? template.QuoteIdentifier(columnName) : table.Column(template, columnName);
        }

        public string Column(string tableAlias, string columnName)
        {
            var table = tables.FirstOrDefault(x => x.Alias == tableAlias);
            // An unknown alias falls back to lookup by column name alone.
            return table == null ? Column(columnName) : table.Column(template, columnName);
        }

        public string Parameter(object value)
        {
            // Names are numbered by the current count, so values get index 0, 1 and so on in the
            // order they are rendered.
            var name = template.ParameterName(Parameters.Count);
            Parameters.Add(new(name, value));
            return name;
        }
    }
}
