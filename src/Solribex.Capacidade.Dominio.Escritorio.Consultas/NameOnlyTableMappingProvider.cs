/*
 * Builds a provider of reduced table mappings that other mappings' dependencies are resolved
 * against. Only mappings that NamedModelColumnGroup reports as named are kept. Each is trimmed to
 * its primary key columns, its association columns and its name column.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Solribex.Infrastructure.Database.DataMapping;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas
{
    internal sealed class NameOnlyTableMappingProvider
    {
        private readonly TableMappingProvider tableMappingProvider;

        public NameOnlyTableMappingProvider(IEnumerable<TableMapping> tableMappings)
        {
            tableMappingProvider = new TableMappingProvider
                (tableMappings
                .Where(tm => NamedModelColumnGroup.IsNamed(tm))
                .Select(tm =>
                 {
                     // The ordinal set keeps a column once even when it is both a key and an
                     // association column, or is also the name column.
                     var columnNames = new HashSet<string>(tm.GetPrimaryKeyColumns().Select(x => x.Name), StringComparer.Ordinal);
                     foreach (var association in tm.GetAssociations())
                         columnNames.Add(association.ColumnName);
                     columnNames.Add(NamedModelColumnGroup.GetNameColumn(tm).Name);
                     return tm.ToSubsetMapping(columnNames);
                 }));
        }

        public NameOnlyTableMappingProvider(params TableMapping[] tableMappings)
            : this((IEnumerable<TableMapping>)tableMappings)
        {
        }

        /// <summary>
        /// Passes the reduced provider to the mapping's own WithDependencies, so dependencies are
        /// looked up only among the trimmed named mappings.
        /// </summary>
        public IEnumerable<TableMapping> WithDependencies(TableMapping tableMapping)
            => tableMapping.WithDependencies(tableMappingProvider);
    }
}
