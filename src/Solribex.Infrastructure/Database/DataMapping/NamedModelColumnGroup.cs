using System.Linq;

namespace Solribex.Infrastructure.Database.DataMapping
{
    /// <summary>
    /// A coluna que dá nome aos registros de uma tabela.
    /// </summary>
    public static class NamedModelColumnGroup
    {
        private const string NameColumn = "name";

        public static bool IsNamed(TableMapping tableMapping) => GetNameColumn(tableMapping) != null;

        public static ColumnInfo GetNameColumn(TableMapping tableMapping)
            => tableMapping.GetColumns().FirstOrDefault(x => x.Name == NameColumn);
    }
}
