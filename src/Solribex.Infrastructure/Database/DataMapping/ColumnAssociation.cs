namespace Solribex.Infrastructure.Database.DataMapping
{
    /// <summary>
    /// Uma chave estrangeira: a coluna <see cref="ColumnName"/> aponta para <see cref="ParentColumnName"/> da tabela <see cref="ParentTableName"/>.
    /// </summary>
    public sealed record ColumnAssociation(string ColumnName, string ParentTableName, string ParentColumnName);
}
