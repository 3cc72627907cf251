/*
 * Queries a TableMapping's columns and derives new mappings from it. These are column subsets that
 * keep only their own foreign keys, and the chain of parent tables reached through foreign keys,
 * each wrapped as a joined mapping. WithDependencies returns the root first, then walks parents
 * depth-first, so each parent comes before its own ancestors.
 */
using System.Collections.Generic;
using System.Linq;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Infrastructure.Database.DataMapping
{
    public static class TableMappingExtensions
    {
        public static IEnumerable<ColumnInfo> GetPrimaryKeyColumns(this TableMapping tableMapping)
            => tableMapping.GetColumns().Where(x => x.IsPrimaryKey);

        /// <summary>
        /// Single throws when no column, or more than one column, has the name.
        /// </summary>
        public static ColumnInfo GetColumn(this TableMapping tableMapping, string columnName)
            => tableMapping.GetColumns().Single(x => x.Name == columnName);

        public static TableMapping ToSubsetMapping(this TableMapping tableMapping, IEnumerable<ColumnInfo> columns)
            => new SubsetTableMapping(tableMapping, columns);

        /// <summary>
        /// Columns keep the table's order, and names that the table lacks are ignored.
        /// </summary>
        public static TableMapping ToSubsetMapping(this TableMapping tableMapping, ISet<string> columnNames)
            => new SubsetTableMapping(tableMapping, tableMapping.GetColumns().Where(x => columnNames.Contains(x.Name)));

        /// <summary>
        /// A tabela e, depois dela, cada tabela pai que <paramref name="dependencies"/> conhece, unida à filha pelas chaves estrangeiras, até a última geração.
        /// </summary>
        public static IEnumerable<TableMapping> WithDependencies(this TableMapping tableMapping, TableMappingProvider dependencies)
            => WithParents(tableMapping, tableMapping.TableName, dependencies, new HashSet<string> { tableMapping.TableName }).Prepend(tableMapping);

        private static IEnumerable<TableMapping> WithParents(TableMapping child, string childAlias, TableMappingProvider dependencies, ISet<string> path)
        {
            // Grouping by parent table makes one join per parent that carries all its key columns,
            // so a composite foreign key yields a single joined mapping.
            foreach (var associations in child.GetAssociations().GroupBy(x => x.ParentTableName))
            {
                var parent = dependencies.GetTableMapping(associations.Key);
                // Parents with no mapping are skipped. A table already on the path from the root
                // is not joined again, which stops cycles. The path is copied for each branch, so
                // the same parent can still appear under two different branches.
                if (parent == null || path.Contains(parent.TableName))
                    continue;
                var joined = new JoinedTableMapping(parent, TableAliasing.GetTableAlias(parent.TableName, child.TableName), childAlias, associations.ToArray());
                yield return joined;
                // The joined mapping's alias becomes the child alias of the grandparents, so their
                // join refers to this alias.
                foreach (var ancestor in WithParents(joined, joined.Alias, dependencies, new HashSet<string>(path) { parent.TableName }))
                    yield return ancestor;
            }
        }
    }
}
