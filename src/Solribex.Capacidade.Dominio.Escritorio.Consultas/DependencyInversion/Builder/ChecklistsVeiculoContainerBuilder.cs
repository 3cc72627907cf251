/*
 * Builds the dependency container for ChecklistVeiculo. The two table mapping providers and five
 * Consulta classes are yielded lazily by GetRegistrations, each through CreateSingleton. The
 * constructor hands them to ImmutableContainerBuilder with a true flag.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ChecklistsVeiculo.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloChecklist.ChecklistsVeiculo;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloChecklist;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder
{
	internal sealed class ChecklistsVeiculoContainerBuilder : ImmutableContainerBuilder
	{
		public ChecklistsVeiculoContainerBuilder()
			: base(GetRegistrations(), true)
		{
		}

		/// <summary>
		/// This method is static because it is called in the base-constructor initializer, before
		/// the instance exists. As an iterator, it produces registrations only as the base
		/// enumerates them.
		/// </summary>
		private static IEnumerable<ContainerRegistration> GetRegistrations()
		{
			// ChecklistVeiculo and NomeChecklistVeiculo share ChecklistVeiculoTableMapping, and
			// each closed generic type is its own registration.
			yield return CreateSingleton<ModelTableMappingProvider<ChecklistVeiculo, ChecklistVeiculoTableMapping>>();
			yield return CreateSingleton<ModelTableMappingProvider<NomeChecklistVeiculo, ChecklistVeiculoTableMapping>>();

			yield return CreateSingleton<ConsultaContarNumeroChecklistsVeiculo>();
			yield return CreateSingleton<ConsultaObterChecklistVeiculo>();
			yield return CreateSingleton<ConsultaObterSomaReferenciasChecklistVeiculo>();
			yield return CreateSingleton<ConsultaObterTodosChecklistsVeiculo>();
			yield return CreateSingleton<ConsultaObterTodosNomesChecklistsVeiculo>();
		}
	}
}
