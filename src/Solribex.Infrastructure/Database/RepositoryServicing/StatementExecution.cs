/*
 * Runs built SELECT statements on commands from a DbCommandProvider: each call creates a command
 * with the statement's text and parameters, executes it and maps the result. ReadAll maps every
 * row through a reader keyed by the statement's column list, Count runs the dialect's count form
 * of the same text, and ReadPage runs both to pair rows with a total.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Infrastructure.Database.DataAccess;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.RepositoryServicing.Communication;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Infrastructure.Database.RepositoryServicing
{
    internal static class StatementExecution
    {
        public static async Task<ImmutableArray<T>> ReadAll<T>(this DbCommandProvider commandProvider, SelectStatement statement, DatabaseToObjectAdapter<T> adapter, CancellationToken cancellationToken)
        {
            // await using disposes the command when the method exits, which is after all rows have
            // been read.
            await using var command = CreateCommand(commandProvider, statement.GetCommandText(), statement.Parameters);
            await using var reader = await command.ExecuteReaderAsync(cancellationToken).NoSync();
            // The raw reader advances the rows, while the adapter reads values through the mapped
            // reader built over the statement's columns.
            return await ReadObjects(reader, new MappedDbDataReader(reader, statement.Columns), adapter, cancellationToken).NoSync();
        }

        /// <summary>
        /// Um objeto por linha do leitor, montado por <paramref name="adapter"/>.
        /// </summary>
        public static async Task<ImmutableArray<T>> ReadObjects<T>(DbDataReader reader, MappedDbDataReader mappedReader, DatabaseToObjectAdapter<T> adapter, CancellationToken cancellationToken)
        {
            var records = ImmutableArray.CreateBuilder<T>();
            // Every row is consumed; an empty result gives an empty array.
            while (await reader.ReadAsync(cancellationToken).NoSync())
                records.Add(adapter.FromDataReader(mappedReader));
            return records.ToImmutable();
        }

        public static async Task<long> Count(this DbCommandProvider commandProvider, SelectStatement statement, CancellationToken cancellationToken)
        {
            await using var command = CreateCommand(commandProvider, statement.GetCountCommandText(), statement.Parameters);
            // The scalar arrives as object, and Convert.ToInt64 widens whatever numeric type the
            // provider returns to long.
            return Convert.ToInt64(await command.ExecuteScalarAsync(cancellationToken).NoSync());
        }

        /// <summary>
        /// Two sequential round trips reuse the same parameters: rows first, then the count.
        /// </summary>
        public static async Task<PageResponse<T>> ReadPage<T>(this DbCommandProvider commandProvider, SelectStatement statement, DatabaseToObjectAdapter<T> adapter, CancellationToken cancellationToken)
            => new(await commandProvider.ReadAll(statement, adapter, cancellationToken).NoSync(), await commandProvider.Count(statement, cancellationToken).NoSync());

        private static DbCommand CreateCommand(DbCommandProvider commandProvider, string commandText, IEnumerable<KeyValuePair<string, object>> parameters)
        {
            var command = commandProvider.CreateCommand();
            command.CommandText = commandText;
            // Parameter names come from the render context, so they match the placeholders already
            // written into the text.
            foreach (var (name, value) in parameters)
            {
                var parameter = command.CreateParameter();
                parameter.ParameterName = name;
                // ADO.NET sends SQL NULL for DBNull.Value, not for a null Value.
                parameter.Value = value ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }
    }
}
