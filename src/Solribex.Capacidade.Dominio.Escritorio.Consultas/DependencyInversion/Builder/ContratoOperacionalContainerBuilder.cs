/*
 * Builds the dependency container for ContratoOperacional. GetRegistrations lazily yields two
 * model table mapping providers and a NameOnlyDependencies provider over
 * ContratoOperacionalTableMapping. It then yields six Consulta classes, including one that looks
 * up by ContratoTatico. Every entry is made with CreateSingleton and handed to
 * ImmutableContainerBuilder with a true flag.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosOperacionais.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloContrato.ContratosOperacionais;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloContrato;
using Solribex.Domain.Infrastructure.Database;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder
{
	internal sealed class ContratoOperacionalContainerBuilder : ImmutableContainerBuilder
	{
		public ContratoOperacionalContainerBuilder()
			: base(GetRegistrations(), true)
		{
		}

		/// <summary>
		/// This method is static because the base-constructor call needs it before the instance
		/// exists. No registration is produced until the base enumerates the sequence.
		/// </summary>
		private static IEnumerable<ContainerRegistration> GetRegistrations()
		{
			// ContratoOperacional and NomeContratoOperacional share
			// ContratoOperacionalTableMapping as separate closed generic registrations.
			yield return CreateSingleton<ModelTableMappingProvider<ContratoOperacional, ContratoOperacionalTableMapping>>();
			yield return CreateSingleton<ModelTableMappingProvider<NomeContratoOperacional, ContratoOperacionalTableMapping>>();

			// The ContratoOperacional pair is registered a second time under the
			// NameOnlyDependencies provider type.
			yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<ContratoOperacional, ContratoOperacionalTableMapping>>();

			yield return CreateSingleton<ConsultaContarNumeroContratosOperacionais>();
			yield return CreateSingleton<ConsultaObterContratoOperacional>();
			yield return CreateSingleton<ConsultaObterSomaReferenciasContratoOperacional>();
			yield return CreateSingleton<ConsultaObterTodosContratosOperacionais>();
			yield return CreateSingleton<ConsultaObterTodosNomesContratosOperacionais>();
			// This is the only Consulta in this builder keyed by another contract type.
			// ContratoTaticoContainerBuilder has a matching entry keyed by ContratoEstrategico.
			yield return CreateSingleton<ConsultaObterTodosContratosOperacionaisPorContratoTatico>();
		}
	}
}
