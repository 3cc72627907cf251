using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Infrastructure.Database.DataTransfer
{
    /// <summary>
    /// Lê os objetos <typeparamref name="TModel"/> da tabela <typeparamref name="TTableMapping"/>.
    /// </summary>
    public sealed class ModelTableMappingProvider<TModel, TTableMapping>(TTableMapping mainTableMapping) : ModelTableMappingProvider<TModel>
        where TTableMapping : class, TableMapping
    {
        public TableMapping MainTableMapping { get; } = mainTableMapping;
    }
}
