/*
 * Builds an immutable dependency container of singleton registrations for the Fazenda query side,
 * fed from one lazily evaluated iterator passed to the base constructor. The iterator yields
 * eleven registrations: mapping providers for Fazenda, NomeFazenda and its responsible persons, an
 * association database adapter, and five queries.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Fazendas.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloLocal.Fazendas;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloLocal;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloPessoa;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder {
    // ReSharper disable once ClassNeverInstantiated.Global
    internal sealed class FazendasContainerBuilder : ImmutableContainerBuilder {

        public FazendasContainerBuilder() : base(GetRegistrations()) { }


        private static IEnumerable<ContainerRegistration> GetRegistrations() {
            yield return CreateSingleton<ModelTableMappingProvider<Fazenda, FazendaTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomeFazenda, FazendaTableMapping>>();
            yield return CreateSingleton<ComposedModelTableMappingProvider<ResponsavelFazenda, PessoaTableMapping>>();
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<Fazenda, FazendaTableMapping>>();
            // Responsible persons appear in two shapes. ResponsavelFazenda on its own is mapped
            // through PessoaTableMapping, while the same type wrapped in ResponsavelComAssociacao
            // is mapped through AssociacaoFazendaResponsavelTableMapping.
            yield return CreateSingleton<ComposedModelTableMappingProvider<ResponsavelComAssociacao<ResponsavelFazenda>, AssociacaoFazendaResponsavelTableMapping>>();
            yield return CreateSingleton<ResponsavelFazendaComAssociacaoDatabaseAdapter>();
            yield return CreateSingleton<ConsultaContarNumeroFazendas>();
            yield return CreateSingleton<ConsultaObterFazenda>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasFazenda>();
            yield return CreateSingleton<ConsultaObterTodasFazendas>();
            yield return CreateSingleton<ConsultaObterTodosNomesFazendas>();
        }
    }
}
