/*
 * Supplies the base container builder with the SensorProdutoAplicacao registrations. Three
 * providers share SensorProdutoAplicacaoTableMapping, followed by five Consulta types. All of them
 * are yielded lazily from GetRegistrations and passed on with allowOverwriting true.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloConfiguracaoOperacao;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder
{
    internal sealed class SensoresProdutoAplicacaoContainerBuilder : ImmutableContainerBuilder
    {
        /// <summary>
        /// The constructor does no work beyond forwarding the registration sequence and the
        /// overwriting flag to the base.
        /// </summary>
        public SensoresProdutoAplicacaoContainerBuilder() : base(registrations: GetRegistrations(), allowOverwriting: true) { }

        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            // Database
            yield return CreateSingleton<ModelTableMappingProvider<SensorProdutoAplicacao, SensorProdutoAplicacaoTableMapping>>();
            // NomeSensorProdutoAplicacao is mapped through the same
            // SensorProdutoAplicacaoTableMapping as the full SensorProdutoAplicacao model.
            yield return CreateSingleton<ModelTableMappingProvider<NomeSensorProdutoAplicacao, SensorProdutoAplicacaoTableMapping>>();
            // A closed generic of the provider that TableMappingContainerBuilder registers in open
            // form.
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<SensorProdutoAplicacao, SensorProdutoAplicacaoTableMapping>>();
            
            // Database Access
            yield return CreateSingleton<ConsultaContarNumeroSensoresProdutoAplicacao>();
            // The queries are listed after the mapping providers, and the base receives them in
            // that order.
            yield return CreateSingleton<ConsultaObterSensorProdutoAplicacao>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasSensorProdutoAplicacao>();
            yield return CreateSingleton<ConsultaObterTodosSensoresProdutoAplicacao>();
            yield return CreateSingleton<ConsultaObterTodosNomesSensoresProdutoAplicacao>();
        }
    }
}
