/*
 * Assembles the container for service order queries. It registers mapping providers for
 * OrdemServico, its name model, its responsible people and their association records, then a join
 * factory whose parent is MicroPlanejamento, a database adapter for responsible-with-association
 * data, and six query classes. Each is created by CreateSingleton, and the whole sequence goes
 * lazily to ImmutableContainerBuilder with allowOverwriting set to true.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.MicroPlanejamentos.Dados;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.OrdensServico.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.MicroPlanejamentos;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.OrdensServico;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloPlanejamento;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloPessoa;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder
{
    internal sealed class OrdensServicoContainerBuilder : ImmutableContainerBuilder
    {
        public OrdensServicoContainerBuilder()
            : base(GetRegistrations(), allowOverwriting: true)
        { }

        /// <summary>
        /// The yields run in their written order: mappings first, then the join factory, the
        /// adapter and the queries.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            yield return CreateSingleton<ModelTableMappingProvider<OrdemServico, OrdemServicoTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomeOrdemServico, OrdemServicoTableMapping>>();
            // The responsible people of a service order are composed over PessoaTableMapping
            // rather than over OrdemServicoTableMapping.
            yield return CreateSingleton<ComposedModelTableMappingProvider<ResponsavelOrdemServico,  PessoaTableMapping>>();
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<OrdemServico, OrdemServicoTableMapping>>();
            yield return CreateSingleton<ComposedModelTableMappingProvider<ResponsavelComAssociacao<ResponsavelOrdemServico>, AssociacaoOrdemServicoResponsavelTableMapping>>();

            // The parent here is MicroPlanejamento, with IdentidadeMicroPlanejamento as its
            // identity type. This is the same MicroPlanejamento that the micro-planning builder
            // joins to Planejamento.
            yield return CreateSingleton<FindAllJoinedByParentFactory<OrdemServico, MicroPlanejamento, IdentidadeMicroPlanejamento>>();

            // The adapter is specific to ResponsavelOrdemServico with its association, matching
            // the association mapping registered just above.
            yield return CreateSingleton<ResponsavelOrdemServicoComAssociacaoDatabaseAdapter>();

            yield return CreateSingleton<ConsultaContarNumeroOrdensServico>();
            yield return CreateSingleton<ConsultaObterOrdemServico>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasOrdemServico>();
            yield return CreateSingleton<ConsultaObterTodasOrdensServico>();
            yield return CreateSingleton<ConsultaObterTodosNomesOrdensServico>();
            yield return CreateSingleton<ConsultaObterTodasOrdensServicoPorMicroPlanejamento>();
        }
    }
}
