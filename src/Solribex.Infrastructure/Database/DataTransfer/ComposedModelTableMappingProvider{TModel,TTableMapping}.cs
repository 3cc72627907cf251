using System.Collections.Generic;
using System.Linq;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Infrastructure.Database.DataTransfer
{
    /// <summary>
    /// Lê os objetos <typeparamref name="TModel"/> da tabela <typeparamref name="TTableMapping"/> unida, com todas as colunas, às tabelas pais.
    /// </summary>
    public sealed class ComposedModelTableMappingProvider<TModel, TTableMapping>(TTableMapping mainTableMapping, IEnumerable<TableMapping> tableMappings)
        : ComposedModelTableMappingProvider<TModel>
        where TTableMapping : class, TableMapping
    {
        public TableMapping MainTableMapping { get; } = mainTableMapping;

        public IEnumerable<TableMapping> TableMappings { get; } = mainTableMapping.WithDependencies(new TableMappingProvider(tableMappings)).ToArray();
    }
}
