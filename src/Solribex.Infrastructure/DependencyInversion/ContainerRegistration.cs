using System;
using System.Collections.Generic;
using System.Linq;

namespace Solribex.Infrastructure.DependencyInversion
{
    /// <summary>
    /// Um tipo (ou uma instância) registrado como singleton, e os tipos pelos quais ele é resolvido.
    /// </summary>
    public sealed class ContainerRegistration
    {
        internal ContainerRegistration(Type implementationType, IEnumerable<Type> serviceTypes, object instance = null, Func<IServiceProvider, Type, object> factory = null)
        {
            ImplementationType = implementationType;
            ServiceTypes = serviceTypes.Distinct().ToArray();
            Instance = instance;
            Factory = factory;
        }

        public Type ImplementationType { get; }

        public IReadOnlyList<Type> ServiceTypes { get; }

        public object Instance { get; }

        /// <summary>
        /// Constrói a instância, com o container e o tipo registrado, na primeira vez que ela é pedida.
        /// </summary>
        public Func<IServiceProvider, Type, object> Factory { get; }

        /// <summary>
        /// Resolve o tipo também pelas interfaces que ele implementa; num tipo genérico aberto, pelas que têm os mesmos parâmetros.
        /// </summary>
        public ContainerRegistration WithImplementations()
        {
            var interfaces = ImplementationType.GetInterfaces().AsEnumerable();
            if (ImplementationType.IsGenericTypeDefinition)
                interfaces = interfaces
                    .Where(x => x.IsGenericType && x.GetGenericArguments().SequenceEqual(ImplementationType.GetGenericArguments()))
                    .Select(x => x.GetGenericTypeDefinition());
            return new ContainerRegistration(ImplementationType, ServiceTypes.Concat(interfaces), Instance, Factory);
        }
    }
}
