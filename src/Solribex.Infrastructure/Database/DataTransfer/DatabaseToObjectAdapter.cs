namespace Solribex.Infrastructure.Database.DataTransfer
{
    /// <summary>
    /// Monta um objeto a partir da linha atual de uma consulta.
    /// </summary>
    public interface DatabaseToObjectAdapter<out T>
    {
        T FromDataReader(MappedDbDataReader reader);
    }
}
