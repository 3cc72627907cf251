/*
 * A column known by name, with a flag for primary-key membership.
 */
namespace Solribex.Infrastructure.Database.DataMapping
{
    public sealed record ColumnInfo(string Name, bool IsPrimaryKey = false);
}
