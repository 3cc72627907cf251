/*
 * Builds the dependency container for the Bloco area. The constructor gives the base
 * ImmutableContainerBuilder the sequence from GetRegistrations, along with a true flag. That
 * sequence yields model table mapping providers first. After them come a join factory that ties
 * Bloco to its parent Fazenda through IdentidadeFazenda, an adapter for responsible-person
 * associations, and the six Consulta classes. Every entry is made with CreateSingleton.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Blocos.Dados;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Fazendas.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloLocal.Blocos;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloLocal.Fazendas;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloLocal;
using Solribex.Domain.Infrastructure.Database;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder
{
	internal sealed class BlocosContainerBuilder : ImmutableContainerBuilder
	{
		public BlocosContainerBuilder()
			: base(GetRegistrations(), true)
		{
		}

		/// <summary>
		/// This method is static because it runs as an argument to the base constructor, before any
		/// instance members can be used. Being an iterator, it creates no registration until the
		/// base enumerates it. Each enumeration starts again from the first yield.
		/// </summary>
		private static IEnumerable<ContainerRegistration> GetRegistrations()
		{
			// Bloco and NomeBloco both use BlocoTableMapping. The two closed generic types differ,
			// so each is a separate registration.
			yield return CreateSingleton<ModelTableMappingProvider<Bloco, BlocoTableMapping>>();
			yield return CreateSingleton<ModelTableMappingProvider<NomeBloco, BlocoTableMapping>>();
			// PessoaTableMapping needs its full namespace because ModuloPessoa is not among the
			// imports. CargosContainerBuilder pairs the same mapping with ResponsavelCargo.
			yield return CreateSingleton<ComposedModelTableMappingProvider<ResponsavelBloco, Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloPessoa.PessoaTableMapping>>();

			// This pair is registered a second time here, under the NameOnlyDependencies provider
			// type.
			yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<Bloco, BlocoTableMapping>>();

			// The composed provider for ResponsavelComAssociacao<ResponsavelBloco> goes with the
			// ResponsavelBlocoComAssociacaoDatabaseAdapter below. It uses the association table
			// mapping, while the plain ResponsavelBloco provider above uses the person mapping.
			yield return CreateSingleton<ComposedModelTableMappingProvider<ResponsavelComAssociacao<ResponsavelBloco>, AssociacaoBlocoResponsavelTableMapping>>();

			yield return CreateSingleton<FindAllJoinedByParentFactory<Bloco, Fazenda, IdentidadeFazenda>>();

			yield return CreateSingleton<ResponsavelBlocoComAssociacaoDatabaseAdapter>();

			yield return CreateSingleton<ConsultaContarNumeroBlocos>();
			yield return CreateSingleton<ConsultaObterBloco>();
			yield return CreateSingleton<ConsultaObterSomaReferenciasBloco>();
			yield return CreateSingleton<ConsultaObterTodosBlocos>();
			yield return CreateSingleton<ConsultaObterTodosBlocosPorFazenda>();
			yield return CreateSingleton<ConsultaObterTodosNomesBlocos>();
		}
	}
}
