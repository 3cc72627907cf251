/*
 * Wraps a DbDataReader so that values of the current row are read by column name, or by table
 * alias plus column name, instead of by ordinal. The lookup maps are built once, and each column's
 * position in the given list is taken as its ordinal, so the list must follow the SELECT's column
 * order. A table-qualified lookup falls back to the plain name when the pair is unknown. An
 * unknown name throws IndexOutOfRangeException.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;

namespace Solribex.Infrastructure.Database.DataTransfer
{
    /// <summary>
    /// Lê a linha atual pelo nome da coluna, ou pela tabela e o nome da coluna; só pelo nome, vale a primeira coluna com ele.
    /// </summary>
    public sealed class MappedDbDataReader
    {
        private readonly DbDataReader reader;
        private readonly Dictionary<(string, string), int> byTable = [];
        private readonly Dictionary<string, int> byColumn = [];

        public MappedDbDataReader(DbDataReader reader, IEnumerable<MappedColumn> columns)
        {
            this.reader = reader;
            foreach (var (column, ordinal) in columns.Select((x, i) => (x, i)))
            {
                // TryAdd keeps the first ordinal for a repeated key. When two joined tables share
                // a column name, such as id at positions 0 and 5, a name-only read gets position
                // 0.
                byTable.TryAdd((column.TableAlias, column.ColumnName), ordinal);
                byColumn.TryAdd(column.ColumnName, ordinal);
            }
        }

        /// <summary>
        /// No table alias is known here, so each pair key has a null table. Qualified reads then
        /// resolve through the fallback to the plain name.
        /// </summary>
        public MappedDbDataReader(DbDataReader reader)
            : this(reader, Enumerable.Range(0, reader.FieldCount).Select(i => new MappedColumn(null, reader.GetName(i))))
        {
        }

        public short GetInt16(string column) => reader.GetInt16(Ordinal(column));

        public int GetInt32(string column) => reader.GetInt32(Ordinal(column));

        public int GetInt32(string table, string column) => reader.GetInt32(Ordinal(table, column));

        public long GetInt64(string column) => reader.GetInt64(Ordinal(column));

        public long GetInt64(string table, string column) => reader.GetInt64(Ordinal(table, column));

        public short? GetNullableInt16(string table, string column) => GetValue<short?>(table, column);

        public int? GetNullableInt32(string table, string column) => GetValue<int?>(table, column);

        public long? GetNullableInt64(string table, string column) => GetValue<long?>(table, column);

        public float GetFloat(string column) => reader.GetFloat(Ordinal(column));

        public float GetFloat(string table, string column) => reader.GetFloat(Ordinal(table, column));

        public float? GetNullableFloat(string table, string column) => GetValue<float?>(table, column);

        public bool GetBoolean(string table, string column) => reader.GetBoolean(Ordinal(table, column));

        /// <summary>
        /// Returns null for SQL NULL. GetNotNullString calls the reader's GetString directly, with
        /// no NULL check.
        /// </summary>
        public string GetString(string column) => Value<string>(Ordinal(column));

        public string GetString(string table, string column) => GetValue<string>(table, column);

        public string GetNotNullString(string column) => reader.GetString(Ordinal(column));

        public string GetNotNullString(string table, string column) => reader.GetString(Ordinal(table, column));

        /// <summary>
        /// Lê uma data gravada em milissegundos desde 1970-01-01 UTC.
        /// </summary>
        public DateTime GetDateTimeFromUnixTime(string table, string column)
            => reader.GetInt64(Ordinal(table, column)).FromUnixTimeMilliseconds();

        public T GetValue<T>(string table, string column) => Value<T>(Ordinal(table, column));

        /// <summary>
        /// For a nullable T such as int?, and for string, default is null, so a SQL NULL reads as
        /// null.
        /// </summary>
        private T Value<T>(int ordinal) => reader.IsDBNull(ordinal) ? default : reader.GetFieldValue<T>(ordinal);

        private int Ordinal(string column)
            => byColumn.TryGetValue(column, out var ordinal) ? ordinal : throw new IndexOutOfRangeException(column);

        /// <summary>
        /// Example: if ("p", "id") is not in byTable, the lookup falls back to "id", which is the
        /// first column with that name.
        /// </summary>
        private int Ordinal(string table, string column)
            => byTable.TryGetValue((table, column), out var ordinal) ? ordinal : Ordinal(column);
    }
}
