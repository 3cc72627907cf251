using System.Collections.Generic;
using Solribex.Collections;

namespace Solribex.Infrastructure.Database.DataTransfer
{
    /// <summary>
    /// Adapta um modelo de dados nos dois sentidos, e sabe a coluna de cada propriedade dele.
    /// </summary>
    public abstract class DataModelToDatabaseAdapter<T> : DatabaseToObjectAdapter<T>, ObjectToDatabaseAdapter<T>
    {
        protected abstract Map<string, string> DtoPropertyNameAndColumnNameMap { get; }

        public abstract T FromDataReader(MappedDbDataReader reader);

        public abstract IEnumerable<DbParameterDefinition> ToDbParameters(T value);

        public string GetColumnName(string propertyName) => DtoPropertyNameAndColumnNameMap[propertyName];
    }
}
