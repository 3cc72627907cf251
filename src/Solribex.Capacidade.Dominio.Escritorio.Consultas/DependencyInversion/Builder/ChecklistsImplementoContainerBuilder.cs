/*
 * Builds the dependency container for ChecklistImplemento. GetRegistrations lazily yields two
 * table mapping providers and then five Consulta classes, each made with CreateSingleton. The
 * constructor passes them to ImmutableContainerBuilder along with a true flag.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ChecklistsImplemento.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloChecklist.ChecklistsImplemento;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloChecklist;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder
{
	internal sealed class ChecklistsImplementoContainerBuilder : ImmutableContainerBuilder
	{
		public ChecklistsImplementoContainerBuilder()
			: base(GetRegistrations(), true)
		{
		}

		/// <summary>
		/// This method is static because it is evaluated in the base-constructor call, where
		/// instance members are unavailable. No registration is created until the base enumerates
		/// the sequence.
		/// </summary>
		private static IEnumerable<ContainerRegistration> GetRegistrations()
		{
			// The full and the name-only model both use ChecklistImplementoTableMapping. The
			// differing closed generic types keep the two registrations apart.
			yield return CreateSingleton<ModelTableMappingProvider<ChecklistImplemento, ChecklistImplementoTableMapping>>();
			yield return CreateSingleton<ModelTableMappingProvider<NomeChecklistImplemento, ChecklistImplementoTableMapping>>();

			yield return CreateSingleton<ConsultaContarNumeroChecklistsImplemento>();
			yield return CreateSingleton<ConsultaObterChecklistImplemento>();
			yield return CreateSingleton<ConsultaObterSomaReferenciasChecklistImplemento>();
			yield return CreateSingleton<ConsultaObterTodosChecklistsImplemento>();
			yield return CreateSingleton<ConsultaObterTodosNomesChecklistsImplemento>();
		}
	}
}
