namespace Solribex.Infrastructure.Database.DataTransfer
{
    /// <summary>
    /// O valor de uma coluna; sem tabela, a coluna é da tabela principal da consulta.
    /// </summary>
    public sealed class DbParameterDefinition
    {
        public DbParameterDefinition(string tableName, string columnName, object value)
        {
            TableName = tableName;
            ColumnName = columnName;
            Value = value;
        }

        public DbParameterDefinition(string columnName, object value)
            : this(null, columnName, value)
        {
        }

        public string TableName { get; }

        public string ColumnName { get; }

        public object Value { get; }
    }
}
