using Solribex.Infrastructure.Database.DataMapping;

namespace Solribex.Infrastructure.Database.DataTransfer
{
    /// <summary>
    /// A tabela de onde se leem os objetos <typeparamref name="TModel"/>.
    /// </summary>
    public interface ModelTableMappingProvider<TModel>
    {
        TableMapping MainTableMapping { get; }
    }
}
