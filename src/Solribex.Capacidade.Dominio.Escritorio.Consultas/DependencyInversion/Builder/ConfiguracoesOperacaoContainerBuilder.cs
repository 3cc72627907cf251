/*
 * Builds the dependency container for ConfiguracaoOperacao. GetRegistrations lazily yields two
 * model table mapping providers, then a NameOnlyDependencies provider, then five Consulta classes,
 * all made with CreateSingleton. They reach ImmutableContainerBuilder through the constructor
 * along with a true flag.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.ConfiguracoesOperacao.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.ConfiguracoesOperacao;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloConfiguracaoOperacao;
using Solribex.Domain.Infrastructure.Database;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder
{
	internal sealed class ConfiguracoesOperacaoContainerBuilder : ImmutableContainerBuilder
	{
		public ConfiguracoesOperacaoContainerBuilder()
			: base(GetRegistrations(), true)
		{
		}

		/// <summary>
		/// This method is static because it runs as an argument to the base constructor, where no
		/// instance members exist. Nothing is created until the base enumerates the iterator.
		/// </summary>
		private static IEnumerable<ContainerRegistration> GetRegistrations()
		{
			// ConfiguracaoOperacao and NomeConfiguracaoOperacao share
			// ConfiguracaoOperacaoTableMapping as separate closed generic types.
			yield return CreateSingleton<ModelTableMappingProvider<ConfiguracaoOperacao, ConfiguracaoOperacaoTableMapping>>();
			yield return CreateSingleton<ModelTableMappingProvider<NomeConfiguracaoOperacao, ConfiguracaoOperacaoTableMapping>>();

			// The ConfiguracaoOperacao and ConfiguracaoOperacaoTableMapping pair registered above
			// appears again here. Because it sits under a different generic provider type, the two
			// registrations coexist.
			yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<ConfiguracaoOperacao, ConfiguracaoOperacaoTableMapping>>();

			yield return CreateSingleton<ConsultaContarNumeroConfiguracoesOperacao>();
			yield return CreateSingleton<ConsultaObterConfiguracaoOperacao>();
			yield return CreateSingleton<ConsultaObterSomaReferenciasConfiguracaoOperacao>();
			yield return CreateSingleton<ConsultaObterTodasConfiguracoesOperacao>();
			yield return CreateSingleton<ConsultaObterTodosNomesConfiguracoesOperacao>();
		}
	}
}
