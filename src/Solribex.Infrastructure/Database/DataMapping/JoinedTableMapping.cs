using System.Collections.Generic;

namespace Solribex.Infrastructure.Database.DataMapping
{
    /// <summary>
    /// Uma tabela pai unida à tabela filha <see cref="ChildAlias"/> pelas chaves <see cref="JoinAssociations"/>, sob o apelido <see cref="Alias"/>.
    /// </summary>
    public sealed class JoinedTableMapping(TableMapping tableMapping, string alias, string childAlias, IReadOnlyList<ColumnAssociation> joinAssociations)
        : TableMapping
    {
        public string Alias { get; } = alias;

        public string ChildAlias { get; } = childAlias;

        public IReadOnlyList<ColumnAssociation> JoinAssociations { get; } = joinAssociations;

        public string TableName => tableMapping.TableName;

        public IEnumerable<ColumnInfo> GetColumns() => tableMapping.GetColumns();

        public IEnumerable<ColumnAssociation> GetAssociations() => tableMapping.GetAssociations();
    }
}
