/*
 * Registers singletons for ReceitaContratoOperacional: a plain and a name-only-dependencies
 * table-mapping provider over ReceitaContratoOperacionalTableMapping, plus four Consulta query
 * types. GetRegistrations is a lazy iterator passed with true to the ImmutableContainerBuilder
 * base constructor; unlike the Produto and Receita builders, it registers no provider for a
 * name-only model.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ReceitasContratoOperacional.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloContrato.ReceitasContratoOperacional;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloContrato;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder
{
	internal sealed class ReceitasContratoOperacionalContainerBuilder : ImmutableContainerBuilder
	{
		public ReceitasContratoOperacionalContainerBuilder()
			: base(GetRegistrations(), true)
		{
		}

		static IEnumerable<ContainerRegistration> GetRegistrations()
		{
			yield return CreateSingleton<ModelTableMappingProvider<ReceitaContratoOperacional, ReceitaContratoOperacionalTableMapping>>();

			// Both providers share the one table-mapping type and differ only in the provider
			// class.
			yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<ReceitaContratoOperacional, ReceitaContratoOperacionalTableMapping>>();

			yield return CreateSingleton<ConsultaContarNumeroReceitasContratoOperacional>();
			yield return CreateSingleton<ConsultaObterReceitaContratoOperacional>();
			yield return CreateSingleton<ConsultaObterTodasReceitasContratoOperacional>();
			yield return CreateSingleton<ConsultaObterSomaReferenciasReceitaContratoOperacional>();
		}
	}
}
