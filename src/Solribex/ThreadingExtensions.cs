using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace Solribex
{
    /// <summary>
    /// Used on library awaits, so the continuation doesn't need the caller's context to be free.
    /// </summary>
    public static class ThreadingExtensions
    {
        /// <summary>
        /// Aguarda a tarefa sem voltar ao contexto de sincronização de quem chamou.
        /// </summary>
        public static ConfiguredTaskAwaitable<T> NoSync<T>(this Task<T> task) => task.ConfigureAwait(false);
    }
}
