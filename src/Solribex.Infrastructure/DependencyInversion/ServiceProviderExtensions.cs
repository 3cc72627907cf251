using System;
using Microsoft.Extensions.DependencyInjection;

namespace Solribex.Infrastructure.DependencyInversion
{
    public static class ServiceProviderExtensions
    {
        /// <summary>
        /// O objeto registrado para <typeparamref name="T"/>; falha quando não há registro.
        /// </summary>
        public static T Resolve<T>(this IServiceProvider container) => container.GetRequiredService<T>();
    }
}
