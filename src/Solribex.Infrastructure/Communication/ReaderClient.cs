/*
 * Runs a paged SELECT whose text comes from the request, decodes its rows, and then runs a count
 * of the unpaged rows on the same command, returning both as a PageResponse. The command comes
 * from the caller's provider when one is given, and otherwise from the injected one.
 */
using System;
using System.Collections.Immutable;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Infrastructure.Database.DataAccess;
using Solribex.Infrastructure.Database.Dialects;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Communication;

namespace Solribex.Infrastructure.Communication
{
    /// <summary>
    /// Executa o SELECT paginado que <paramref name="query"/> escreve para o pedido, e conta pelo <paramref name="template"/> as linhas sem paginação.
    /// </summary>
    public sealed class ReaderClient<TRequest, T>(
        DbCommandProvider commandProvider,
        SqlTemplate template,
        Func<TRequest, string> query,
        RequestEncoder<TRequest> encoder,
        ResponseDecoder<T> decoder)
        : RepositoryQuery<TRequest, PageResponse<T>>
    {
        public async Task<PageResponse<T>> Execute(TRequest request, DbCommandProvider dbCommandProvider = null, CancellationToken cancellationToken = default)
        {
            var commandText = query(request);
            await using var command = (dbCommandProvider ?? commandProvider).CreateCommand();
            command.CommandText = commandText;
            encoder(command, request);
            ImmutableArray<T> records;
            // The reader is disposed in its own block so that the command is free before it is
            // executed again for the count.
            await using (var reader = await command.ExecuteReaderAsync(cancellationToken).NoSync())
                records = await decoder(reader, cancellationToken).NoSync();
            // CountRows is derived from the exact text that was just run, and the parameters set
            // by the encoder stay on the command, so the count binds the same values as the page.
            command.CommandText = template.CountRows(commandText);
            return new PageResponse<T>(records, Convert.ToInt64(await command.ExecuteScalarAsync(cancellationToken).NoSync()));
        }
    }
}
