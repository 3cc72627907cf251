using System;
using System.Collections.Generic;
using System.Linq;

namespace Solribex.Infrastructure.DependencyInversion
{
    /// <summary>
    /// Registros fixos na construção: de uma lista de registros ou da junção de outros construtores.
    /// </summary>
    public class ImmutableContainerBuilder : ContainerBuilder
    {
        private readonly ContainerRegistration[] registrations;

        public ImmutableContainerBuilder(IEnumerable<ContainerRegistration> registrations, bool allowOverwriting = false)
        {
            var byImplementation = new Dictionary<Type, ContainerRegistration>();
            var ordered = new List<Type>();
            foreach (var registration in registrations)
            {
                if (byImplementation.ContainsKey(registration.ImplementationType))
                {
                    if (!allowOverwriting)
                        throw new InvalidOperationException($"{registration.ImplementationType} já está registrado.");
                    ordered.Remove(registration.ImplementationType);
                }
                byImplementation[registration.ImplementationType] = registration;
                ordered.Add(registration.ImplementationType);
            }
            this.registrations = ordered.Select(x => byImplementation[x]).ToArray();
        }

        public ImmutableContainerBuilder(IEnumerable<ContainerBuilder> builders)
            : this(builders.SelectMany(x => x.Registrations), true)
        {
        }

        public override IReadOnlyList<ContainerRegistration> Registrations => registrations;

        /// <summary>
        /// Registra <typeparamref name="T"/> como ele mesmo, suas classes base e as interfaces que implementa.
        /// </summary>
        protected static ContainerRegistration CreateSingleton<T>()
        {
            var baseTypes = new List<Type>();
            for (var type = typeof(T).BaseType; type != null && type != typeof(object); type = type.BaseType)
                baseTypes.Add(type);
            return new ContainerRegistration(typeof(T), baseTypes.Prepend(typeof(T))).WithImplementations();
        }

        /// <summary>
        /// Registra um tipo, genérico aberto inclusive, como ele mesmo.
        /// </summary>
        protected static ContainerRegistration CreateSingleton<TType>(TType type) where TType : Type
            => CreateSingleton((Type)type);

        protected static ContainerRegistration CreateSingleton(Type type) => new(type, [type]);

        /// <summary>
        /// Registra o tipo (fechado) <paramref name="type"/>, feito por <paramref name="factory"/>, como ele mesmo e as interfaces que implementa.
        /// </summary>
        protected static ContainerRegistration CreateSingleton(Type type, Func<IServiceProvider, Type, object> factory)
            => new ContainerRegistration(type, [type], factory: factory).WithImplementations();

        /// <summary>
        /// Registra uma instância já construída como ela mesma e as interfaces que implementa.
        /// </summary>
        protected static ContainerRegistration CreateSingletonInstance<T>(T instance) where T : class
            => new ContainerRegistration(typeof(T), [typeof(T)], instance).WithImplementations();
    }
}
