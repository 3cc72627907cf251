/*
 * Builds the dependency container for the Cargo area. GetRegistrations lazily yields table mapping
 * providers for Cargo, NomeCargo and responsible persons, then an association provider and its
 * database adapter, then five Consulta classes. Every entry is made with CreateSingleton.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPessoa.Cargos.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPessoa.Cargos;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloChecklist;
using Solribex.Domain.Infrastructure.Database;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder
{
	internal sealed class CargosContainerBuilder : ImmutableContainerBuilder
	{
		public CargosContainerBuilder()
			: base(GetRegistrations(), true)
		{
		}

		/// <summary>
		/// This method is static because it is called in the base-constructor initializer, where no
		/// instance exists yet. Nothing is yielded until the base enumerates the sequence.
		/// </summary>
		private static IEnumerable<ContainerRegistration> GetRegistrations()
		{
			// Cargo is written with its full namespace even though that namespace is imported, so
			// this line names exactly that type. CargoTableMapping is qualified because only
			// ModuloChecklist, not ModuloPessoa, is imported from Modelo.Infrastructure. NomeCargo
			// on the next line shares the same mapping as a separate closed generic type.
			yield return CreateSingleton<ModelTableMappingProvider<Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPessoa.Cargos.Dados.Cargo, Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloPessoa.CargoTableMapping>>();
			yield return CreateSingleton<ModelTableMappingProvider<NomeCargo, Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloPessoa.CargoTableMapping>>();
			yield return CreateSingleton<ComposedModelTableMappingProvider<ResponsavelCargo, Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloPessoa.PessoaTableMapping>>();

			// The composed provider for ResponsavelComAssociacao<ResponsavelCargo> uses the
			// association table mapping. It is registered alongside
			// ResponsavelCargoComAssociacaoDatabaseAdapter.
			yield return CreateSingleton<ComposedModelTableMappingProvider<ResponsavelComAssociacao<ResponsavelCargo>, Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloPessoa.AssociacaoCargoResponsavelTableMapping>>();

			yield return CreateSingleton<ResponsavelCargoComAssociacaoDatabaseAdapter>();

			yield return CreateSingleton<ConsultaContarNumeroCargos>();
			yield return CreateSingleton<ConsultaObterCargo>();
			yield return CreateSingleton<ConsultaObterSomaReferenciasCargo>();
			yield return CreateSingleton<ConsultaObterTodosCargos>();
			yield return CreateSingleton<ConsultaObterTodosNomesCargos>();
		}
	}
}
