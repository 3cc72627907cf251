/*
 * Indexes table mappings by table name for parent lookups. When several mappings share a name, the
 * last one given wins, and an unknown name yields null.
 */
using System.Collections.Generic;
using System.Linq;

namespace Solribex.Infrastructure.Database.DataMapping
{
    /// <summary>
    /// Encontra o mapeamento de uma tabela pelo nome.
    /// </summary>
    public sealed class TableMappingProvider
    {
        private readonly Dictionary<string, TableMapping> tableMappings;

        public TableMappingProvider(IEnumerable<TableMapping> tableMappings)
            => this.tableMappings = tableMappings.GroupBy(x => x.TableName).ToDictionary(x => x.Key, x => x.Last());

        public TableMapping GetTableMapping(string tableName) => tableMappings.GetValueOrDefault(tableName);
    }
}
