/*
 * Collects the registrations for Talhao. These are mapping providers for Talhao, NomeTalhao and
 * ResponsavelTalhao, a ResponsavelComAssociacao mapping, a joined-creation factory that links
 * Talhao with Bloco, a database adapter, and six Consulta types. It draws on the ModuloPessoa and
 * ModuloLocal infrastructure namespaces and on the repository factories, which the simpler
 * builders do not use.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Talhoes.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloLocal.Talhoes;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloLocal;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloPessoa;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.DependencyInversion;
using Bloco = Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Blocos.Dados.Bloco;
using IdentidadeBloco = Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloLocal.Blocos.IdentidadeBloco;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder
{
    internal sealed class TalhoesContainerBuilder : ImmutableContainerBuilder
    {
        /// <summary>
        /// The constructor forwards the deferred registration sequence with allowOverwriting set to
        /// true.
        /// </summary>
        public TalhoesContainerBuilder() : base(registrations: GetRegistrations(), allowOverwriting: true) { }

        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            // Database
            yield return CreateSingleton<ModelTableMappingProvider<Talhao, TalhaoTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomeTalhao, TalhaoTableMapping>>();
            // ResponsavelTalhao uses ComposedModelTableMappingProvider against PessoaTableMapping,
            // not against TalhaoTableMapping.
            yield return CreateSingleton<ComposedModelTableMappingProvider<ResponsavelTalhao, PessoaTableMapping>>();

            // Only the full Talhao model gets the NameOnlyDependencies provider; NomeTalhao does
            // not.
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<Talhao, TalhaoTableMapping>>();

            // Associations
            yield return CreateSingleton<ComposedModelTableMappingProvider<ResponsavelComAssociacao<ResponsavelTalhao>, AssociacaoTalhaoResponsavelTableMapping>>();

            // Joined Creation Factories
            yield return CreateSingleton<FindAllJoinedByParentFactory<Talhao, Bloco, IdentidadeBloco>>();

            // Database Access
            yield return CreateSingleton<ResponsavelTalhaoComAssociacaoDatabaseAdapter>();

            // The Consulta types are yielded after the association mapping, the factory and the
            // adapter.
            yield return CreateSingleton<ConsultaContarNumeroTalhoes>();
            yield return CreateSingleton<ConsultaObterTalhao>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasTalhao>();
            yield return CreateSingleton<ConsultaObterTodosTalhoes>();
            // ConsultaObterTodosTalhoesPorBloco is the sixth query, added to the five kinds the
            // other builders share.
            yield return CreateSingleton<ConsultaObterTodosTalhoesPorBloco>();
            yield return CreateSingleton<ConsultaObterTodosNomesTalhoes>();
        }
    }
}
