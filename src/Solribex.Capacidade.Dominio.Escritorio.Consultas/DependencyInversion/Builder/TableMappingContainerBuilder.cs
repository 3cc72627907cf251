/*
 * Registers two shared name-only mapping providers. One is the concrete
 * NameOnlyTableMappingProvider. The other is the open generic
 * NameOnlyDependenciesModelTableMappingProvider<,>, whose closed forms several per-model builders
 * also register.
 */
using System.Collections.Generic;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder
{
    internal sealed class TableMappingContainerBuilder : ImmutableContainerBuilder
    {
        /// <summary>
        /// No allowOverwriting argument is given, so the base default applies.
        /// </summary>
        public TableMappingContainerBuilder() : base(registrations: GetRegistrations()) { }

        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            // Database
            yield return CreateSingleton<NameOnlyTableMappingProvider>();
            // The open generic type definition is passed to CreateSingleton, and
            // WithImplementations is chained onto the result.
            yield return CreateSingleton(typeof(NameOnlyDependenciesModelTableMappingProvider<,>)).WithImplementations();
        }
    }
}
