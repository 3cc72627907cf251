using System.Data.Common;

namespace Solribex.Infrastructure.Communication
{
    /// <summary>
    /// Põe os valores do pedido nos parâmetros do comando.
    /// </summary>
    public delegate void RequestEncoder<in TRequest>(DbCommand command, TRequest request);
}
