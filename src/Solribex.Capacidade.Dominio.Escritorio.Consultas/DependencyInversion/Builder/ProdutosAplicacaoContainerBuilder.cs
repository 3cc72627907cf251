/*
 * Supplies the ProdutoAplicacao container builder with its singleton registrations. Two
 * ModelTableMappingProvider instances map ProdutoAplicacao and NomeProdutoAplicacao onto the same
 * ProdutoAplicacaoTableMapping, and a NameOnlyDependenciesModelTableMappingProvider covers
 * ProdutoAplicacao. Five Consulta query types follow. GetRegistrations is an iterator passed
 * straight to the ImmutableContainerBuilder base constructor together with true.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.ProdutosAplicacao;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloConfiguracaoOperacao;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder
{
	internal sealed class ProdutosAplicacaoContainerBuilder : ImmutableContainerBuilder
	{
		public ProdutosAplicacaoContainerBuilder()
			: base(GetRegistrations(), true)
		{
		}

		static IEnumerable<ContainerRegistration> GetRegistrations()
		{
			yield return CreateSingleton<ModelTableMappingProvider<ProdutoAplicacao, ProdutoAplicacaoTableMapping>>();

			yield return CreateSingleton<ModelTableMappingProvider<NomeProdutoAplicacao, ProdutoAplicacaoTableMapping>>();

			// ProdutoAplicacao appears under two distinct closed generic provider types, the plain
			// one above and this name-only-dependencies one, both over
			// ProdutoAplicacaoTableMapping.
			yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<ProdutoAplicacao, ProdutoAplicacaoTableMapping>>();

			yield return CreateSingleton<ConsultaContarNumeroProdutosAplicacao>();
			yield return CreateSingleton<ConsultaObterProdutoAplicacao>();
			yield return CreateSingleton<ConsultaObterSomaReferenciasProdutoAplicacao>();
			yield return CreateSingleton<ConsultaObterTodosProdutosAplicacao>();
			yield return CreateSingleton<ConsultaObterTodosNomesProdutosAplicacao>();
		}
	}
}
