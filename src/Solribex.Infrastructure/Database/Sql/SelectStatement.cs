using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.Dialects;

namespace Solribex.Infrastructure.Database.Sql
{
    /// <summary>
    /// Um SELECT pronto: o texto, os valores dos parâmetros e as colunas que ele lê, na ordem.
    /// </summary>
    public sealed class SelectStatement(string commandText, SqlTemplate template, IReadOnlyList<KeyValuePair<string, object>> parameters, IReadOnlyList<MappedColumn> columns)
    {
        public IReadOnlyList<KeyValuePair<string, object>> Parameters { get; } = parameters;

        public IReadOnlyList<MappedColumn> Columns { get; } = columns;

        public string GetCommandText() => commandText;

        /// <summary>
        /// O comando que conta as linhas que este traria sem paginação.
        /// </summary>
        public string GetCountCommandText() => template.CountRows(commandText);
    }
}
