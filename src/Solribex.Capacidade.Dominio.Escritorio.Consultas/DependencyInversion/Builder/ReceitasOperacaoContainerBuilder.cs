/*
 * Registers singletons for ReceitaOperacao: a plain and a name-only-dependencies table-mapping
 * provider over ReceitaOperacaoTableMapping, and four Consulta types for counting, getting one,
 * getting all and summing references. GetRegistrations is a lazy iterator passed with true to the
 * ImmutableContainerBuilder base constructor.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.ReceitasOperacao.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.ReceitasOperacao;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloAtividade;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder
{
	internal sealed class ReceitasOperacaoContainerBuilder : ImmutableContainerBuilder
	{
		public ReceitasOperacaoContainerBuilder()
			: base(GetRegistrations(), true)
		{
		}

		static IEnumerable<ContainerRegistration> GetRegistrations()
		{
			// The two providers differ only in provider class; model and mapping are the same.
			yield return CreateSingleton<ModelTableMappingProvider<ReceitaOperacao, ReceitaOperacaoTableMapping>>();

			yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<ReceitaOperacao, ReceitaOperacaoTableMapping>>();

			yield return CreateSingleton<ConsultaContarNumeroReceitasOperacao>();
			yield return CreateSingleton<ConsultaObterReceitaOperacao>();
			yield return CreateSingleton<ConsultaObterTodasReceitasOperacao>();
			yield return CreateSingleton<ConsultaObterSomaReferenciasReceitaOperacao>();
		}
	}
}
