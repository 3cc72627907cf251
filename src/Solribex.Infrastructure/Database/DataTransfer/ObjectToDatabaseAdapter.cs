using System.Collections.Generic;

namespace Solribex.Infrastructure.Database.DataTransfer
{
    /// <summary>
    /// Dá as colunas e os valores que correspondem a um objeto, como parâmetros de uma consulta.
    /// </summary>
    public interface ObjectToDatabaseAdapter<in T>
    {
        IEnumerable<DbParameterDefinition> ToDbParameters(T value);
    }
}
