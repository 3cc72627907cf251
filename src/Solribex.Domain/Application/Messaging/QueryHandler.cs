using System.Threading;
using System.Threading.Tasks;

namespace Solribex.Domain.Application.Messaging
{
    /// <summary>
    /// Responde a uma mensagem de consulta.
    /// </summary>
    public interface QueryHandler<in TMessage, TResult>
    {
        Task<TResult> Handle(TMessage request, CancellationToken cancellationToken);
    }
}
