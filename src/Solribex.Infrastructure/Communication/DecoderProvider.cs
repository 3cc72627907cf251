using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Infrastructure.Communication
{
    public static class DecoderProvider
    {
        /// <summary>
        /// Monta um objeto por linha com <paramref name="adapter"/>, lendo as colunas pelos nomes que o banco dá.
        /// </summary>
        public static ResponseDecoder<T> GetObjectFromAsyncReader<T>(DatabaseToObjectAdapter<T> adapter)
            => (reader, cancellationToken) => StatementExecution.ReadObjects(reader, new MappedDbDataReader(reader), adapter, cancellationToken);
    }
}
