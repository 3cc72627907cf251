/*
 * Builds the dependency container for ContratoEstrategico. GetRegistrations lazily yields two
 * model table mapping providers, a NameOnlyDependencies provider over the same mapping, and five
 * Consulta classes, each made with CreateSingleton. The constructor passes them to
 * ImmutableContainerBuilder with a true flag.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosEstrategicos.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloContrato.ContratosEstrategicos;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloContrato;
using Solribex.Domain.Infrastructure.Database;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder
{
	internal sealed class ContratoEstrategicoContainerBuilder : ImmutableContainerBuilder
	{
		public ContratoEstrategicoContainerBuilder()
			: base(GetRegistrations(), true)
		{
		}

		/// <summary>
		/// This method is static because it is evaluated in the base-constructor initializer. As an
		/// iterator, it yields registrations only when the base enumerates them.
		/// </summary>
		private static IEnumerable<ContainerRegistration> GetRegistrations()
		{
			// ContratoEstrategico and NomeContratoEstrategico both use
			// ContratoEstrategicoTableMapping, and each closed generic type is its own
			// registration.
			yield return CreateSingleton<ModelTableMappingProvider<ContratoEstrategico, ContratoEstrategicoTableMapping>>();
			yield return CreateSingleton<ModelTableMappingProvider<NomeContratoEstrategico, ContratoEstrategicoTableMapping>>();

			// This reuses the ContratoEstrategico pair from above under the NameOnlyDependencies
			// provider type, which makes it a distinct registration.
			yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<ContratoEstrategico, ContratoEstrategicoTableMapping>>();

			yield return CreateSingleton<ConsultaContarNumeroContratosEstrategicos>();
			yield return CreateSingleton<ConsultaObterContratoEstrategico>();
			yield return CreateSingleton<ConsultaObterSomaReferenciasContratoEstrategico>();
			yield return CreateSingleton<ConsultaObterTodosContratosEstrategicos>();
			yield return CreateSingleton<ConsultaObterTodosNomesContratosEstrategicos>();
		}
	}
}
