/*
 * Pairs a main table mapping with its dependency mappings, both fixed at construction. The
 * dependencies are resolved through the given NameOnlyTableMappingProvider, which reduces each
 * named mapping to its key, association and name columns.
 */
using System.Collections.Generic;

using Solribex.Infrastructure.Database.DataMapping;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas
{
    internal sealed class NameOnlyDependenciesModelTableMappingProvider<TModel, TTableMapping> : ComposedModelTableMappingProvider<TModel>
        where TTableMapping : class, TableMapping
    {
        public NameOnlyDependenciesModelTableMappingProvider(TTableMapping mainTableMapping, NameOnlyTableMappingProvider nameOnlyTableMappingProvider)
        {
            MainTableMapping = mainTableMapping;
            TableMappings = nameOnlyTableMappingProvider.WithDependencies(mainTableMapping);
        }

        public TableMapping MainTableMapping { get; }
        public IEnumerable<TableMapping> TableMappings { get; }
    }
}
