/*
 * Registers, as singletons in an immutable container, the providers and queries for implements.
 * Implemento and NomeImplemento share ImplementoTableMapping, and Implemento is also registered
 * under the name-only-dependencies provider. Six queries follow, including listing implements by
 * implement type and listing their names. A static iterator yields the registrations for the base
 * class to enumerate.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Implementos.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Implementos;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloAtividade;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder
{
    internal sealed class ImplementosContainerBuilder : ImmutableContainerBuilder
    {
        /// <summary>
        /// The lazy sequence from GetRegistrations and the flag true are forwarded to the base.
        /// </summary>
        public ImplementosContainerBuilder() : base(GetRegistrations(), true) { }

        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            yield return CreateSingleton<ModelTableMappingProvider<Implemento, ImplementoTableMapping>>();
            // The name model reuses the implement table mapping rather than a mapping of its own.
            yield return CreateSingleton<ModelTableMappingProvider<NomeImplemento, ImplementoTableMapping>>();
            // Implemento gets a second provider of a different type over the same mapping.
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<Implemento, ImplementoTableMapping>>();

            // The queries follow the three providers in yielded order.
            yield return CreateSingleton<ConsultaContarNumeroImplementos>();
            yield return CreateSingleton<ConsultaObterImplemento>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasImplemento>();
            yield return CreateSingleton<ConsultaObterTodosImplementos>();
            // This query lists implements filtered by implement type; the other list query has no
            // filter.
            yield return CreateSingleton<ConsultaObterTodosImplementosPorTipoImplemento>();
            yield return CreateSingleton<ConsultaObterTodosNomesImplementos>();
        }
    }
}
