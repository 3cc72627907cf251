namespace Solribex.Infrastructure.Database.Sql
{
    public enum OperatorType
    {
        Equals,
        IsNotNull,
    }
}
