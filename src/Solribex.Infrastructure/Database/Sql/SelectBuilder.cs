/*
 * Generates SELECT text and its parameter list from table mappings. Each mapping gets the SQL
 * alias t0, t1 and so on by position. A render context built over those tables resolves criteria
 * columns and collects parameter values while WHERE is rendered. Build selects every mapped column
 * of every table and records them as MappedColumns in the same order. BuildCountDependents adds
 * one correlated COUNT subquery per dependent table.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Solribex.Infrastructure.Database.DataMapping;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Dialects;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Infrastructure.Database.Sql
{
    /// <summary>
    /// Escreve os SELECT das consultas a partir dos mapeamentos das tabelas; a primeira tabela é a principal,
    /// e cada <see cref="JoinedTableMapping"/> entra por LEFT JOIN.
    /// </summary>
    public sealed class SelectBuilder(SqlTemplate template)
    {
        public SqlTemplate Template { get; } = template;

        public SelectStatement Build(TableMapping tableMapping, MatchCriteria criteria = null, IEnumerable<MatchSort> orderBy = null, MatchPage page = null)
            => Build([tableMapping], criteria, orderBy, page);

        public SelectStatement Build(IEnumerable<TableMapping> tableMappings, MatchCriteria criteria = null, IEnumerable<MatchSort> orderBy = null, MatchPage page = null)
        {
            // Order matters: index 0 is the main table, used in FROM and for the default sort.
            var tables = Tables(tableMappings);
            var context = new SqlRenderContext(Template, tables);
            // Example: a main table with columns id and name, plus one parent with id, gives three
            // pairs selected in the order t0 id, t0 name, t1 id.
            var columns = tables.SelectMany(t => t.Mapping.GetColumns().Select(c => (Table: t, Column: c.Name))).ToArray();
            var sql = new StringBuilder("SELECT ")
                .AppendJoin(", ", columns.Select(x => x.Table.Column(Template, x.Column)))
                .Append(From(tables))
                .Append(Where(criteria, context));
            // Explicit sorts are always ASC, and each name resolves to the first table mapping it.
            // A null orderBy uses the main table's primary-key columns, while an empty orderBy
            // gives no ORDER BY.
            var sorts = orderBy?.Select(x => context.Column(x.ColumnName) + " ASC")
                ?? tables[0].Mapping.GetPrimaryKeyColumns().Select(x => tables[0].Column(Template, x.Name));
            if (sorts.Any())
                sql.Append(" ORDER BY ").AppendJoin(", ", sorts);
            // Paging text comes from the dialect and goes last, after ORDER BY.
            if (page != null)
                sql.Append(' ').Append(Template.Page(page));
            // The parameters are the ones the context collected while rendering WHERE. The columns
            // carry the reader alias rather than the SQL alias.
            return new SelectStatement(sql.ToString(), Template, context.Parameters, columns.Select(x => new MappedColumn(x.Table.Alias, x.Column)).ToArray());
        }

        /// <summary>
        /// Para cada registro da tabela que atende a <paramref name="criteria"/>, suas colunas e, em count_&lt;tabela&gt;,
        /// quantas linhas de cada tabela dependente apontam para ele.
        /// </summary>
        public SelectStatement BuildCountDependents(TableMapping tableMapping, IEnumerable<TableMapping> dependents, MatchCriteria criteria)
        {
            // Only the main table is in FROM; dependents appear as subqueries, not joins.
            var tables = Tables([tableMapping]);
            var main = tables[0];
            var context = new SqlRenderContext(Template, tables);
            // All mapped columns of the table are listed, followed by one count per dependent.
            var keys = tableMapping.GetColumns().Select(x => new MappedColumn(main.Alias, x.Name));
            // Count columns have no table alias, and their names match the AS names of the
            // subqueries.
            var counts = dependents.Select(x => new MappedColumn(null, "count_" + x.TableName));
            var sql = new StringBuilder("SELECT ")
                .AppendJoin(", ", keys.Select(x => main.Column(Template, x.ColumnName)).Concat(dependents.Select((x, i) => CountDependents(main, x, "d" + i))))
                .Append(From(tables))
                .Append(Where(criteria, context))
                .ToString();
            return new SelectStatement(sql, Template, context.Parameters, keys.Concat(counts).ToArray());
        }

        /// <summary>
        /// Joined mappings are read back under their own alias and others under the table name; the
        /// second mapping, for example, gets SQL alias t1.
        /// </summary>
        private static SelectedTable[] Tables(IEnumerable<TableMapping> tableMappings)
            => tableMappings.Select((x, i) => new SelectedTable(x, "t" + i, x is JoinedTableMapping joined ? joined.Alias : x.TableName)).ToArray();

        private string From(SelectedTable[] tables)
        {
            // Needs at least one table, since tables[0] throws on an empty array.
            var sql = new StringBuilder(" FROM ").Append(Template.QuoteIdentifier(tables[0].Mapping.TableName)).Append(' ').Append(tables[0].SqlAlias);
            foreach (var table in tables.Skip(1))
            {
                // Every table after the first must be a JoinedTableMapping; any other type fails
                // the cast.
                var joined = (JoinedTableMapping)table.Mapping;
                // The child is found by reader alias, and First throws if no table has it.
                var child = tables.First(x => x.Alias == joined.ChildAlias);
                // Each association pairs a parent column with the child's column, joined by AND.
                // LEFT JOIN keeps child rows that have no matching parent.
                sql.Append(" LEFT JOIN ").Append(Template.QuoteIdentifier(joined.TableName)).Append(' ').Append(table.SqlAlias).Append(" ON ")
                    .AppendJoin(" AND ", joined.JoinAssociations.Select(x => table.Column(Template, x.ParentColumnName) + " = " + child.Column(Template, x.ColumnName)));
            }
            return sql.ToString();
        }

        /// <summary>
        /// A null criteria writes no WHERE.
        /// </summary>
        private static string Where(MatchCriteria criteria, SqlRenderContext context)
            => criteria == null ? "" : " WHERE " + criteria.Render(context);

        private string CountDependents(SelectedTable main, TableMapping dependent, string alias)
        {
            var dependentTable = new SelectedTable(dependent, alias, dependent.TableName);
            // Only associations whose parent table is the main table correlate the subquery with
            // the outer row.
            var conditions = dependent.GetAssociations().Where(x => x.ParentTableName == main.Mapping.TableName)
                .Select(x => dependentTable.Column(Template, x.ColumnName) + " = " + main.Column(Template, x.ParentColumnName));
            // Example: dependent orders with one association to the main id renders (SELECT
            // COUNT(*) FROM orders d0 WHERE d0.customer_id = t0.id) AS count_orders, with
            // identifiers quoted by the template.
            return "(SELECT COUNT(*) FROM " + Template.QuoteIdentifier(dependent.TableName) + " " + alias + " WHERE " + string.Join(" AND ", conditions)
                + ") AS " + Template.QuoteIdentifier("count_" + dependent.TableName);
        }
    }
}
