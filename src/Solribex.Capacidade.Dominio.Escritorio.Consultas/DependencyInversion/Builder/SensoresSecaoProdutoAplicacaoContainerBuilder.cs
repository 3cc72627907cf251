/*
 * Yields the registrations for SensorSecaoProdutoAplicacao to the base container builder. Two
 * ModelTableMappingProvider entries and one NameOnlyDependencies provider all use
 * SensorSecaoProdutoAplicacaoTableMapping. Five Consulta types follow, each made by
 * CreateSingleton.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloConfiguracaoOperacao;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder
{
    internal sealed class SensoresSecaoProdutoAplicacaoContainerBuilder : ImmutableContainerBuilder
    {
        /// <summary>
        /// Passes allowOverwriting as true along with the lazily built registration sequence.
        /// </summary>
        public SensoresSecaoProdutoAplicacaoContainerBuilder() : base(registrations: GetRegistrations(), allowOverwriting: true) { }

        /// <summary>
        /// Runs again from the start on every enumeration, producing the same eight registrations
        /// in the same order.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            // Database
            yield return CreateSingleton<ModelTableMappingProvider<SensorSecaoProdutoAplicacao, SensorSecaoProdutoAplicacaoTableMapping>>();
            // NomeSensorSecaoProdutoAplicacao shares the table mapping of
            // SensorSecaoProdutoAplicacao.
            yield return CreateSingleton<ModelTableMappingProvider<NomeSensorSecaoProdutoAplicacao, SensorSecaoProdutoAplicacaoTableMapping>>();
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<SensorSecaoProdutoAplicacao, SensorSecaoProdutoAplicacaoTableMapping>>();
            
            // Database Access
            yield return CreateSingleton<ConsultaContarNumeroSensoresSecaoProdutoAplicacao>();
            // The query registrations start here, after all three mapping providers.
            yield return CreateSingleton<ConsultaObterSensorSecaoProdutoAplicacao>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasSensorSecaoProdutoAplicacao>();
            yield return CreateSingleton<ConsultaObterTodosSensoresSecaoProdutoAplicacao>();
            yield return CreateSingleton<ConsultaObterTodosNomesSensoresSecaoProdutoAplicacao>();
        }
    }
}
