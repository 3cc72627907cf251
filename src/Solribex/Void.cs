namespace Solribex
{
    /// <summary>
    /// O pedido de uma consulta que não recebe valores.
    /// </summary>
    public readonly struct Void
    {
    }
}
