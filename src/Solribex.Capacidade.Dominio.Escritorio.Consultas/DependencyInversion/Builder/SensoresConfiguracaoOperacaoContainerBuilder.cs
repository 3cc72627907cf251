/*
 * Builds the registrations for SensorConfiguracaoOperacao and hands them to the base container
 * builder. Three mapping providers tied to SensorConfiguracaoOperacaoTableMapping come first, then
 * five Consulta types. Each entry comes from CreateSingleton with the concrete type as its only
 * type argument.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SensoresConfiguracaoOperacao;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloConfiguracaoOperacao;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder
{
    internal sealed class SensoresConfiguracaoOperacaoContainerBuilder : ImmutableContainerBuilder
    {
        /// <summary>
        /// GetRegistrations uses yield return, so the base constructor receives a deferred
        /// sequence. The CreateSingleton calls run only when that sequence is enumerated.
        /// </summary>
        public SensoresConfiguracaoOperacaoContainerBuilder() : base(registrations: GetRegistrations(), allowOverwriting: true) { }

        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            // Database
            yield return CreateSingleton<ModelTableMappingProvider<SensorConfiguracaoOperacao, SensorConfiguracaoOperacaoTableMapping>>();
            // NomeSensorConfiguracaoOperacao reuses the table mapping of
            // SensorConfiguracaoOperacao.
            yield return CreateSingleton<ModelTableMappingProvider<NomeSensorConfiguracaoOperacao, SensorConfiguracaoOperacaoTableMapping>>();
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<SensorConfiguracaoOperacao, SensorConfiguracaoOperacaoTableMapping>>();
            
            // Database Access
            yield return CreateSingleton<ConsultaContarNumeroSensoresConfiguracaoOperacao>();
            // The query registrations follow the mapping providers, in the same order as the other
            // Sensores and Secoes builders.
            yield return CreateSingleton<ConsultaObterSensorConfiguracaoOperacao>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasSensorConfiguracaoOperacao>();
            yield return CreateSingleton<ConsultaObterTodosSensoresConfiguracaoOperacao>();
            yield return CreateSingleton<ConsultaObterTodosNomesSensoresConfiguracaoOperacao>();
        }
    }
}
