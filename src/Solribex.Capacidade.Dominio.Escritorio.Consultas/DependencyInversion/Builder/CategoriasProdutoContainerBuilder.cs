/*
 * Builds the dependency container for CategoriaProduto. The constructor passes the lazily yielded
 * registrations from GetRegistrations, plus a true flag, to ImmutableContainerBuilder. There are
 * two table mapping providers and five Consulta classes, all made with CreateSingleton.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.CategoriasProduto.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloProduto.CategoriasProduto;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloProduto;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder
{
	internal sealed class CategoriasProdutoContainerBuilder : ImmutableContainerBuilder
	{
		public CategoriasProdutoContainerBuilder()
			: base(GetRegistrations(), true)
		{
		}

		/// <summary>
		/// This method is static because the base-constructor initializer calls it before the
		/// instance exists. As an iterator, it yields each registration only when the base
		/// enumerates it.
		/// </summary>
		private static IEnumerable<ContainerRegistration> GetRegistrations()
		{
			// CategoriaProduto and NomeCategoriaProduto share CategoriaProdutoTableMapping. The
			// distinct closed generic types make these two separate registrations.
			yield return CreateSingleton<ModelTableMappingProvider<CategoriaProduto, CategoriaProdutoTableMapping>>();
			yield return CreateSingleton<ModelTableMappingProvider<NomeCategoriaProduto, CategoriaProdutoTableMapping>>();

			yield return CreateSingleton<ConsultaContarNumeroCategoriasProduto>();
			yield return CreateSingleton<ConsultaObterCategoriaProduto>();
			yield return CreateSingleton<ConsultaObterSomaReferenciasCategoriaProduto>();
			yield return CreateSingleton<ConsultaObterTodasCategoriasProduto>();
			yield return CreateSingleton<ConsultaObterTodosNomesCategoriasProduto>();
		}
	}
}
