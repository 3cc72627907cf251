/*
 * Registers the SensorControlador table mapping providers and the five SensorControlador Consulta
 * types with the base ImmutableContainerBuilder, as one yielded sequence with overwriting allowed.
 * The mapping providers are yielded before the queries.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresControlador.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SensoresControlador;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloConfiguracaoOperacao;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder
{
    /// <summary>
    /// Has no state of its own. All of its behaviour comes from the registrations passed to the
    /// base constructor.
    /// </summary>
    internal sealed class SensoresControladorContainerBuilder : ImmutableContainerBuilder
    {
        public SensoresControladorContainerBuilder() : base(registrations: GetRegistrations(), allowOverwriting: true) { }

        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            // Database
            yield return CreateSingleton<ModelTableMappingProvider<SensorControlador, SensorControladorTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomeSensorControlador, SensorControladorTableMapping>>();
            // The NameOnlyDependencies provider is registered for SensorControlador only, not for
            // NomeSensorControlador.
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<SensorControlador, SensorControladorTableMapping>>();
            
            // Database Access
            yield return CreateSingleton<ConsultaContarNumeroSensoresControlador>();
            yield return CreateSingleton<ConsultaObterSensorControlador>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasSensorControlador>();
            // Each query is registered by its concrete class, and no interface type is named here.
            yield return CreateSingleton<ConsultaObterTodosSensoresControlador>();
            yield return CreateSingleton<ConsultaObterTodosNomesSensoresControlador>();
        }
    }
}
