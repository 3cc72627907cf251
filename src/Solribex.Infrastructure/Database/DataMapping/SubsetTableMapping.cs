using System.Collections.Generic;
using System.Linq;

namespace Solribex.Infrastructure.Database.DataMapping
{
    /// <summary>
    /// Parte das colunas de uma tabela, com as chaves estrangeiras dessas colunas.
    /// </summary>
    internal sealed class SubsetTableMapping(TableMapping tableMapping, IEnumerable<ColumnInfo> columns) : TableMapping
    {
        private readonly ColumnInfo[] columns = columns.Distinct().ToArray();

        public string TableName => tableMapping.TableName;

        public IEnumerable<ColumnInfo> GetColumns() => columns;

        public IEnumerable<ColumnAssociation> GetAssociations()
            => tableMapping.GetAssociations().Where(x => columns.Any(c => c.Name == x.ColumnName));
    }
}
