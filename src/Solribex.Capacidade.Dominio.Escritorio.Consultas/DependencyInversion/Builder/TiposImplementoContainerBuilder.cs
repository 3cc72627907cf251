/*
 * Container builder for TipoImplemento queries: it yields three table-mapping providers over
 * TipoImplementoTableMapping, for the full TipoImplemento, the NomeTipoImplemento view and a
 * name-only dependencies view, then five Consulta classes including the all-names listing. One
 * table mapping, registered by ModeloContainerBuilder, serves both model types.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplemento.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.TiposImplemento;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloAtividade;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder
{
    internal sealed class TiposImplementoContainerBuilder : ImmutableContainerBuilder
    {
        public TiposImplementoContainerBuilder() : base(GetRegistrations(), true) { }

        /// <summary>
        /// Each yield produces its CreateSingleton entry only as the base iterates; a second
        /// iteration would call CreateSingleton again.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            yield return CreateSingleton<ModelTableMappingProvider<TipoImplemento, TipoImplementoTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomeTipoImplemento, TipoImplementoTableMapping>>();
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<TipoImplemento, TipoImplementoTableMapping>>();

            // Consulta registrations are in alphabetical order by class name; keep new ones
            // sorted.
            yield return CreateSingleton<ConsultaContarNumeroTiposImplemento>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasTipoImplemento>();
            yield return CreateSingleton<ConsultaObterTipoImplemento>();
            yield return CreateSingleton<ConsultaObterTodosNomesTiposImplemento>();
            yield return CreateSingleton<ConsultaObterTodosTiposImplemento>();
        }
    }
}
