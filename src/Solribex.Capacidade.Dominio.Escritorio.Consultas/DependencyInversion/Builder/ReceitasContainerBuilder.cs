/*
 * Builds the Receita query registrations. Plain table-mapping providers cover Receita and
 * NomeReceita, and name-only-dependencies providers cover ItemReceitaReceita,
 * ItemReceitaComAssociacao and Receita. Two database adapters and five Consulta types follow, all
 * as singletons. Two of the providers are registered with factory lambdas instead of the generic
 * form, because their constructor arguments are assembled by hand from the container.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.Produtos.Dados;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.Receitas.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloProduto.Receitas;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloProduto;
using Solribex.Infrastructure.Database.DataMapping;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder
{
	internal sealed class ReceitasContainerBuilder : ImmutableContainerBuilder
	{
		public ReceitasContainerBuilder()
			: base(GetRegistrations(), true)
		{
		}

		static IEnumerable<ContainerRegistration> GetRegistrations()
		{
			yield return CreateSingleton<ModelTableMappingProvider<Receita, ReceitaTableMapping>>();

			yield return CreateSingleton<ModelTableMappingProvider<NomeReceita, ReceitaTableMapping>>();

			// Registered by Type plus a factory: when the container builds this singleton, it
			// calls the lambda with itself and the requested type, and the lambda ignores the
			// type.
			yield return CreateSingleton
			(
				typeof(NameOnlyDependenciesModelTableMappingProvider<ItemReceitaReceita, ItemReceitaTableMapping>),
				(container, type) =>
				{
					// ItemReceitaTableMapping is created with new, while the Receita, Produto,
					// TipoProduto and CategoriaProduto table mappings are resolved from the
					// container. Those four must therefore be resolvable when this factory runs.
					return new NameOnlyDependenciesModelTableMappingProvider<ItemReceitaReceita, ItemReceitaTableMapping>
						(
							new ItemReceitaTableMapping(),
							new NameOnlyTableMappingProvider
							(
								container.Resolve<ReceitaTableMapping>(),
								container.Resolve<ProdutoTableMapping>(),
								container.Resolve<TipoProdutoTableMapping>(),
								container.Resolve<CategoriaProdutoTableMapping>()
							)
						);
				}
			);

			// Same construction as the ItemReceitaReceita provider above, with
			// ItemReceitaComAssociacao as the model type; the two factories build identical
			// argument lists.
			yield return CreateSingleton
			(
				typeof(NameOnlyDependenciesModelTableMappingProvider<ItemReceitaComAssociacao, ItemReceitaTableMapping>),
				(container, type) =>
				{
					return new NameOnlyDependenciesModelTableMappingProvider<ItemReceitaComAssociacao, ItemReceitaTableMapping>
						(
							new ItemReceitaTableMapping(),
							new NameOnlyTableMappingProvider
							(
								container.Resolve<ReceitaTableMapping>(),
								container.Resolve<ProdutoTableMapping>(),
								container.Resolve<TipoProdutoTableMapping>(),
								container.Resolve<CategoriaProdutoTableMapping>()
							)
						);
				}
			);

			// Receita itself uses the generic registration, leaving its constructor arguments for
			// the container to supply.
			yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<Receita, ReceitaTableMapping>>();

			// Two adapters, one per item-of-recipe view, registered after the providers they sit
			// beside.
			yield return CreateSingleton<ProdutoItemReceitaReceitaDatabaseAdapter>();
			yield return CreateSingleton<ItemReceitaComAssociacaoDatabaseAdapter>();

			yield return CreateSingleton<ConsultaContarNumeroReceitas>();
			yield return CreateSingleton<ConsultaObterReceita>();
			yield return CreateSingleton<ConsultaObterSomaReferenciasReceita>();
			yield return CreateSingleton<ConsultaObterTodasReceitas>();
			yield return CreateSingleton<ConsultaObterTodosNomesReceitas>();
		}
	}
}
