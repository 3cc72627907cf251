/*
 * Gives the immutable container base the singleton registrations for implement checklist items.
 * ItemChecklistImplemento and NomeItemChecklistImplemento share
 * ItemChecklistImplementoTableMapping, and the item is also registered under the
 * name-only-dependencies provider. Six queries follow: count, single-item, reference-sum, list,
 * list by implement checklist and names. A static iterator produces them only when the base
 * enumerates the sequence.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ItensChecklistImplemento.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloChecklist.ItensChecklistImplemento;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloChecklist;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder
{
    internal sealed class ItensChecklistImplementoContainerBuilder : ImmutableContainerBuilder
    {
        /// <summary>
        /// The iterator and the flag true are passed to the base constructor.
        /// </summary>
        public ItensChecklistImplementoContainerBuilder() : base(GetRegistrations(), true) { }

        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            yield return CreateSingleton<ModelTableMappingProvider<ItemChecklistImplemento, ItemChecklistImplementoTableMapping>>();
            // The name model is mapped through the same table mapping as the full item.
            yield return CreateSingleton<ModelTableMappingProvider<NomeItemChecklistImplemento, ItemChecklistImplementoTableMapping>>();
            // A second provider type covers the item model over the same mapping.
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<ItemChecklistImplemento, ItemChecklistImplementoTableMapping>>();

            // The queries follow the providers in the order the base receives them.
            yield return CreateSingleton<ConsultaContarNumeroItensChecklistImplemento>();
            yield return CreateSingleton<ConsultaObterItemChecklistImplemento>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasItemChecklistImplemento>();
            yield return CreateSingleton<ConsultaObterTodosItensChecklistImplemento>();
            // This list query filters items by implement checklist; the one above returns them
            // without that filter.
            yield return CreateSingleton<ConsultaObterTodosItensChecklistImplementoPorChecklistImplemento>();
            yield return CreateSingleton<ConsultaObterTodosNomesItensChecklistImplemento>();
        }
    }
}
