using System.Collections.Generic;

namespace Solribex.Infrastructure.Database.DataMapping
{
    /// <summary>
    /// O mapeamento de uma tabela: seu nome, suas colunas e as chaves estrangeiras que ela tem.
    /// </summary>
    public interface TableMapping
    {
        string TableName { get; }

        IEnumerable<ColumnInfo> GetColumns();

        IEnumerable<ColumnAssociation> GetAssociations();
    }
}
