/*
 * Container builder for TipoProduto queries: it yields three table-mapping providers over
 * TipoProdutoTableMapping, a FindAllJoinedByParentFactory typed on TipoProduto, CategoriaProduto
 * and IdentidadeCategoriaProduto, and six Consulta classes. The table mapping is registered by
 * ModeloContainerBuilder. Among the shown query builders it alone registers a join factory and a
 * category-filtered Consulta.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.CategoriasProduto.Dados;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.TiposProduto.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloProduto.CategoriasProduto;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloProduto.TiposProduto;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloProduto;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder
{
    internal sealed class TiposProdutoContainerBuilder : ImmutableContainerBuilder
    {
        public TiposProdutoContainerBuilder() : base(GetRegistrations(), true) { }

        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            yield return CreateSingleton<ModelTableMappingProvider<TipoProduto, TipoProdutoTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomeTipoProduto, TipoProdutoTableMapping>>();
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<TipoProduto, TipoProdutoTableMapping>>();

            // CategoriaProduto here resolves to the class from CategoriasProduto.Dados and
            // TipoProduto to the record from TiposProduto.Dados, the only imported types with
            // those names.
            yield return CreateSingleton<FindAllJoinedByParentFactory<TipoProduto, CategoriaProduto, IdentidadeCategoriaProduto>>();

            yield return CreateSingleton<ConsultaContarNumeroTiposProduto>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasTipoProduto>();
            yield return CreateSingleton<ConsultaObterTipoProduto>();
            yield return CreateSingleton<ConsultaObterTodosNomesTiposProduto>();
            yield return CreateSingleton<ConsultaObterTodosTiposProduto>();
            // The only category-filtered Consulta here; its request record carries
            // IdentidadeCategoriaProduto plus paging.
            yield return CreateSingleton<ConsultaObterTodosTiposProdutoPorCategoriaProduto>();
        }
    }
}
