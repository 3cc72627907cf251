/*
 * Assembles the container for micro-planning queries. It registers table mapping providers for
 * MicroPlanejamento, its name model, its responsible people and their association records, then a
 * join factory keyed by the parent Planejamento, a database adapter for
 * responsible-with-association records, and the query classes. Each one is registered through
 * CreateSingleton, and the whole set goes to ImmutableContainerBuilder as one lazily enumerated
 * sequence.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.MicroPlanejamentos.Dados;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Planejamentos.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.MicroPlanejamentos;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.Planejamentos;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloPlanejamento;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloPessoa;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder
{
    internal sealed class MicroPlanejamentosContainerBuilder : ImmutableContainerBuilder
    {
        /// <summary>
        /// The registration sequence and allowOverwriting set to true go straight to the base
        /// constructor; nothing else happens at construction.
        /// </summary>
        public MicroPlanejamentosContainerBuilder()
            : base(GetRegistrations(), allowOverwriting: true)
        { }

        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            yield return CreateSingleton<ModelTableMappingProvider<MicroPlanejamento, MicroPlanejamentoTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomeMicroPlanejamento, MicroPlanejamentoTableMapping>>();
            // ResponsavelMicroPlanejamento is composed over PessoaTableMapping, the person
            // mapping, not over MicroPlanejamentoTableMapping.
            yield return CreateSingleton<ComposedModelTableMappingProvider<ResponsavelMicroPlanejamento,  PessoaTableMapping>>();
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<MicroPlanejamento, MicroPlanejamentoTableMapping>>();
            // The association wrapper around the responsible model gets its own mapping,
            // AssociacaoMicroPlanejamentoResponsavelTableMapping, which is separate from the
            // person mapping registered above.
            yield return CreateSingleton<ComposedModelTableMappingProvider<ResponsavelComAssociacao<ResponsavelMicroPlanejamento>, AssociacaoMicroPlanejamentoResponsavelTableMapping>>();

            // The type arguments tie MicroPlanejamento to the parent Planejamento and its identity
            // type IdentidadePlanejamento, the same parent named by the per-planning query
            // registered below.
            yield return CreateSingleton<FindAllJoinedByParentFactory<MicroPlanejamento, Planejamento, IdentidadePlanejamento>>();

            yield return CreateSingleton<ResponsavelMicroPlanejamentoComAssociacaoDatabaseAdapter>();

            yield return CreateSingleton<ConsultaContarNumeroMicroPlanejamentos>();
            yield return CreateSingleton<ConsultaObterMicroPlanejamento>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasMicroPlanejamento>();
            yield return CreateSingleton<ConsultaObterTodosMicroPlanejamentos>();
            yield return CreateSingleton<ConsultaObterTodosNomesMicroPlanejamentos>();
            yield return CreateSingleton<ConsultaObterTodosMicroPlanejamentosPorPlanejamento>();
        }
    }
}
