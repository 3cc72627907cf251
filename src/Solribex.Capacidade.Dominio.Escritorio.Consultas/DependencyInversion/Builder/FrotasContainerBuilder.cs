/*
 * Assembles the immutable container for the fleet queries from singleton registrations yielded by
 * a static iterator. Frota and NomeFrota share FrotaTableMapping. Frota is also registered through
 * the name-only-dependencies provider. Responsible-fleet models are composed against the person
 * mapping, and their association wrapper against the association mapping. An adapter for
 * responsibles with association comes next, then five queries: count, single-item, reference-sum,
 * list and names.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Frotas.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloVeiculo.Frotas;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloPessoa;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloVeiculo;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder
{
    internal sealed class FrotasContainerBuilder : ImmutableContainerBuilder
    {
        /// <summary>
        /// The iterator is passed unenumerated to the base constructor along with true.
        /// </summary>
        public FrotasContainerBuilder() : base(GetRegistrations(), true) { }

        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            yield return CreateSingleton<ModelTableMappingProvider<Frota, FrotaTableMapping>>();
            // NomeFrota reads through the same FrotaTableMapping as Frota.
            yield return CreateSingleton<ModelTableMappingProvider<NomeFrota, FrotaTableMapping>>();
            // Responsible-fleet models take their columns from PessoaTableMapping through the
            // composed provider type.
            yield return CreateSingleton<ComposedModelTableMappingProvider<ResponsavelFrota, PessoaTableMapping>>();
            yield return
                CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<Frota, FrotaTableMapping>>();
            // The wrapper that pairs a responsible with its association row is composed against
            // AssociacaoFrotaResponsavelTableMapping instead of the person mapping.
            yield return
                CreateSingleton<ComposedModelTableMappingProvider<ResponsavelComAssociacao<ResponsavelFrota>,
                                        AssociacaoFrotaResponsavelTableMapping>>();

            yield return CreateSingleton<ResponsavelFrotaComAssociacaoDatabaseAdapter>();

            // The queries come last in the sequence the base receives.
            yield return CreateSingleton<ConsultaContarNumeroFrotas>();
            yield return CreateSingleton<ConsultaObterFrota>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasFrota>();
            yield return CreateSingleton<ConsultaObterTodasFrotas>();
            yield return CreateSingleton<ConsultaObterTodosNomesFrotas>();
        }
    }
}
