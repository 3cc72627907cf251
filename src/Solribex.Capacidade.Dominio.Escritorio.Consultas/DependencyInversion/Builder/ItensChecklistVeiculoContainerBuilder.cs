/*
 * Builds a dependency container for the vehicle checklist item queries by handing a lazily
 * produced sequence of singleton registrations to ImmutableContainerBuilder. The first
 * registrations are table mapping providers that tie ItemChecklistVeiculo and
 * NomeItemChecklistVeiculo to ItemChecklistVeiculoTableMapping, and the rest are the query
 * classes.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ItensChecklistVeiculo.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloChecklist.ItensChecklistVeiculo;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloChecklist;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder
{
    internal sealed class ItensChecklistVeiculoContainerBuilder : ImmutableContainerBuilder
    {
        /// <summary>
        /// Passes the registration sequence to the base constructor with allowOverwriting set to
        /// true; the class keeps no state of its own.
        /// </summary>
        public ItensChecklistVeiculoContainerBuilder()
            : base(GetRegistrations(), allowOverwriting: true)
        { }

        /// <summary>
        /// This is an iterator, so each registration is created only as the caller enumerates the
        /// sequence, in the order written.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            yield return CreateSingleton<ModelTableMappingProvider<ItemChecklistVeiculo,  ItemChecklistVeiculoTableMapping>>();
            // The name model uses the same table mapping type as the full item model.
            yield return CreateSingleton<ModelTableMappingProvider<NomeItemChecklistVeiculo, ItemChecklistVeiculoTableMapping>>();
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<ItemChecklistVeiculo, ItemChecklistVeiculoTableMapping>>();

            yield return CreateSingleton<ConsultaContarNumeroItensChecklistVeiculo>();
            yield return CreateSingleton<ConsultaObterItemChecklistVeiculo>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasItemChecklistVeiculo>();
            yield return CreateSingleton<ConsultaObterTodosItensChecklistVeiculo>();
            yield return CreateSingleton<ConsultaObterTodosItensChecklistVeiculoPorChecklistVeiculo>();
            yield return CreateSingleton<ConsultaObterTodosNomesItensChecklistVeiculo>();
        }
    }
}
