namespace Solribex.Infrastructure.Database.Sql
{
    public enum ConditionalOperator
    {
        And,
        Or,
    }
}
