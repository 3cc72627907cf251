using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Infrastructure.Database.DataTransfer
{
    /// <summary>
    /// As tabelas de onde se leem os objetos <typeparamref name="TModel"/>: a principal primeiro, depois as tabelas pais unidas a ela.
    /// </summary>
    public interface ComposedModelTableMappingProvider<TModel> : ModelTableMappingProvider<TModel>
    {
        IEnumerable<TableMapping> TableMappings { get; }
    }
}
