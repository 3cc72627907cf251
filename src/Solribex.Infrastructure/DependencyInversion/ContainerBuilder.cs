/*
 * Turns the registration list into a Microsoft DI service provider in which every service is a
 * singleton. Each registration is added under its implementation type, built from a given
 * instance, a factory or constructor injection. Every other service type is then mapped onto that
 * registration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;

namespace Solribex.Infrastructure.DependencyInversion
{
    /// <summary>
    /// Um conjunto de registros de dependências, de onde se constrói o container.
    /// </summary>
    public abstract class ContainerBuilder
    {
        public abstract IReadOnlyList<ContainerRegistration> Registrations { get; }

        public IServiceProvider Build()
        {
            var services = new ServiceCollection();
            foreach (var registration in Registrations)
            {
                var implementationType = registration.ImplementationType;
                // Instance takes precedence over Factory when both are set.
                if (registration.Instance != null)
                    services.AddSingleton(implementationType, registration.Instance);
                else if (registration.Factory != null)
                    services.AddSingleton(implementationType, provider => registration.Factory(provider, implementationType));
                else
                    services.AddSingleton(implementationType);
                // The implementation type is skipped here because it was registered above. The
                // other service types forward to it, so they share one instance.
                foreach (var serviceType in registration.ServiceTypes.Where(x => x != implementationType))
                {
                    // Open generics cannot use a forwarding factory, so each service type gets its
                    // own singleton registration and therefore its own instance per closed type.
                    if (implementationType.IsGenericTypeDefinition)
                        services.AddSingleton(serviceType, implementationType);
                    else
                        services.AddSingleton(serviceType, provider => provider.GetRequiredService(implementationType));
                }
            }
            // A new provider is built on every call, so each call gets separate singletons.
            return services.BuildServiceProvider();
        }
    }
}
