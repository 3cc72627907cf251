/*
 * Registers singletons for ReceitaMissao: a plain and a name-only-dependencies table-mapping
 * provider over ReceitaMissaoTableMapping, and four Consulta types for counting, getting one,
 * getting all and summing references. The lazy iterator is handed to the ImmutableContainerBuilder
 * base constructor with true.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloMissao.ReceitasMissao.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloMissao.ReceitasMissao;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloMissao;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder
{
	internal sealed class ReceitasMissaoContainerBuilder : ImmutableContainerBuilder
	{
		public ReceitasMissaoContainerBuilder()
			: base(GetRegistrations(), true)
		{
		}

		static IEnumerable<ContainerRegistration> GetRegistrations()
		{
			// Both providers below map the same model onto the same ReceitaMissaoTableMapping.
			yield return CreateSingleton<ModelTableMappingProvider<ReceitaMissao, ReceitaMissaoTableMapping>>();

			yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<ReceitaMissao, ReceitaMissaoTableMapping>>();

			yield return CreateSingleton<ConsultaContarNumeroReceitasMissao>();
			yield return CreateSingleton<ConsultaObterReceitaMissao>();
			yield return CreateSingleton<ConsultaObterTodasReceitasMissao>();
			yield return CreateSingleton<ConsultaObterSomaReferenciasReceitaMissao>();
		}
	}
}
