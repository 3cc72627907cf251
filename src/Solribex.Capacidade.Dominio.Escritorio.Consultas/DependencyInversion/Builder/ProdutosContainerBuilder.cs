/*
 * Registers the singletons for the Produto queries. Table-mapping providers cover Produto and
 * NomeProduto over ProdutoTableMapping, a name-only-dependencies provider covers Produto, and a
 * FindAllJoinedByParentFactory is typed over Produto, TipoProduto and IdentidadeTipoProduto. Six
 * Consulta types complete the list. The registrations come from a lazy iterator handed to the
 * ImmutableContainerBuilder base constructor with true.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.Produtos.Dados;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.TiposProduto.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloProduto.Produtos;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloProduto.TiposProduto;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloProduto;
using Solribex.Infrastructure.Database.DataMapping;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder
{
	internal sealed class ProdutosContainerBuilder : ImmutableContainerBuilder
	{
		public ProdutosContainerBuilder()
			: base(GetRegistrations(), true)
		{
		}

		static IEnumerable<ContainerRegistration> GetRegistrations()
		{
			yield return CreateSingleton<ModelTableMappingProvider<Produto, ProdutoTableMapping>>();

			yield return CreateSingleton<ModelTableMappingProvider<NomeProduto, ProdutoTableMapping>>();

			yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<Produto, ProdutoTableMapping>>();

			// Unlike the other builders here, this one registers a FindAllJoinedByParentFactory,
			// closing it over the product model, its type model and that type's identity.
			yield return CreateSingleton<FindAllJoinedByParentFactory<Produto, TipoProduto, IdentidadeTipoProduto>>();

			yield return CreateSingleton<ConsultaContarNumeroProdutos>();
			yield return CreateSingleton<ConsultaObterProduto>();
			yield return CreateSingleton<ConsultaObterSomaReferenciasProduto>();
			yield return CreateSingleton<ConsultaObterTodosProdutos>();
			// This sixth Consulta type, filtered by TipoProduto in name, sits alongside the same
			// five kinds of query registered for the other models.
			yield return CreateSingleton<ConsultaObterTodosProdutosPorTipoProduto>();
			yield return CreateSingleton<ConsultaObterTodosNomesProdutos>();
		}
	}
}
