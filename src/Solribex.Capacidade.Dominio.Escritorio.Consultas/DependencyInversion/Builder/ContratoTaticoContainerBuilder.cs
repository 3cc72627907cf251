/*
 * Builds the dependency container for ContratoTatico. GetRegistrations lazily yields two model
 * table mapping providers, a NameOnlyDependencies provider over ContratoTaticoTableMapping, and
 * six Consulta classes, each made with CreateSingleton. The constructor gives them to
 * ImmutableContainerBuilder together with a true flag.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosTaticos.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloContrato.ContratosTaticos;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloContrato;
using Solribex.Domain.Infrastructure.Database;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder
{
	internal sealed class ContratoTaticoContainerBuilder : ImmutableContainerBuilder
	{
		public ContratoTaticoContainerBuilder()
			: base(GetRegistrations(), true)
		{
		}

		/// <summary>
		/// This method is static because it is evaluated as a base-constructor argument. Being an
		/// iterator, it yields nothing until the base enumerates it.
		/// </summary>
		private static IEnumerable<ContainerRegistration> GetRegistrations()
		{
			// ContratoTatico and NomeContratoTatico both use ContratoTaticoTableMapping, and the
			// differing closed generic types keep them as separate registrations.
			yield return CreateSingleton<ModelTableMappingProvider<ContratoTatico, ContratoTaticoTableMapping>>();
			yield return CreateSingleton<ModelTableMappingProvider<NomeContratoTatico, ContratoTaticoTableMapping>>();

			// The ContratoTatico pair appears again here under the NameOnlyDependencies provider
			// type.
			yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<ContratoTatico, ContratoTaticoTableMapping>>();

			yield return CreateSingleton<ConsultaContarNumeroContratosTaticos>();
			yield return CreateSingleton<ConsultaObterContratoTatico>();
			yield return CreateSingleton<ConsultaObterSomaReferenciasContratoTatico>();
			yield return CreateSingleton<ConsultaObterTodosContratosTaticos>();
			yield return CreateSingleton<ConsultaObterTodosNomesContratosTaticos>();
			// This Consulta is keyed by ContratoEstrategico, unlike the other five in this
			// builder.
			yield return CreateSingleton<ConsultaObterTodosContratosTaticosPorContratoEstrategico>();
		}
	}
}
