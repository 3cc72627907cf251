/*
 * Registers what the SecaoProdutoAplicacao queries use with the base container builder. Three
 * table mapping providers come first, then five Consulta types, in the order the iterator yields
 * them.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloConfiguracaoOperacao;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder
{
    internal sealed class SecoesProdutoAplicacaoContainerBuilder : ImmutableContainerBuilder
    {
        /// <summary>
        /// The registration sequence reaches the base constructor unevaluated, together with
        /// allowOverwriting set to true.
        /// </summary>
        public SecoesProdutoAplicacaoContainerBuilder() : base(registrations: GetRegistrations(), allowOverwriting: true) { }

        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            // Database
            yield return CreateSingleton<ModelTableMappingProvider<SecaoProdutoAplicacao, SecaoProdutoAplicacaoTableMapping>>();
            // SecaoProdutoAplicacao and NomeSecaoProdutoAplicacao are both paired with
            // SecaoProdutoAplicacaoTableMapping.
            yield return CreateSingleton<ModelTableMappingProvider<NomeSecaoProdutoAplicacao, SecaoProdutoAplicacaoTableMapping>>();
            // This is a closed form of NameOnlyDependenciesModelTableMappingProvider<,>, which
            // TableMappingContainerBuilder registers as an open generic.
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<SecaoProdutoAplicacao, SecaoProdutoAplicacaoTableMapping>>();
            
            // Database Access
            yield return CreateSingleton<ConsultaContarNumeroSecoesProdutoAplicacao>();
            yield return CreateSingleton<ConsultaObterSecaoProdutoAplicacao>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasSecaoProdutoAplicacao>();
            yield return CreateSingleton<ConsultaObterTodasSecoesProdutoAplicacao>();
            yield return CreateSingleton<ConsultaObterTodosNomesSecoesProdutoAplicacao>();
        }
    }
}
