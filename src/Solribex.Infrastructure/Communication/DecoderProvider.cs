using System.Collections.Immutable;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Infrastructure.Communication
{
    public static class DecoderProvider
    {
        /// <summary>
        /// Monta um objeto por linha com <paramref name="adapter"/>, lendo as colunas pelos nomes que o banco dá.
        /// </summary>
        public static ResponseDecoder<T> GetObjectFromAsyncReader<T>(DatabaseToObjectAdapter<T> adapter) => async (reader, cancellationToken) =>
        {
            var mappedReader = new MappedDbDataReader(reader);
            var objects = ImmutableArray.CreateBuilder<T>();
            while (await reader.ReadAsync(cancellationToken).NoSync())
                objects.Add(adapter.FromDataReader(mappedReader));
            return objects.ToImmutable();
        };
    }
}
