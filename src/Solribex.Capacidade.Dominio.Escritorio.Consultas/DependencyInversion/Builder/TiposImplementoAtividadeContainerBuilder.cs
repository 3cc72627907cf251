/*
 * Container builder for TipoImplementoAtividade queries: it yields two table-mapping providers
 * typed on TipoImplementoAtividade and TipoImplementoAtividadeTableMapping, then four Consulta
 * classes. That table mapping type is itself registered by ModeloContainerBuilder. Unlike the
 * other query builders shown, it registers neither a provider for a name-only model nor an
 * all-names Consulta.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplementoAtividade.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.TiposImplementoAtividade;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloAtividade;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder
{
    internal sealed class TiposImplementoAtividadeContainerBuilder : ImmutableContainerBuilder
    {
        /// <summary>
        /// Hands the registration sequence and true to the base constructor; the iterator body runs
        /// only when the base enumerates it.
        /// </summary>
        public TiposImplementoAtividadeContainerBuilder() : base(GetRegistrations(), true) { }

        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            yield return CreateSingleton<ModelTableMappingProvider<TipoImplementoAtividade, TipoImplementoAtividadeTableMapping>>();
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<TipoImplementoAtividade, TipoImplementoAtividadeTableMapping>>();

            yield return CreateSingleton<ConsultaContarNumeroTiposImplementoAtividade>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasTipoImplementoAtividade>();
            yield return CreateSingleton<ConsultaObterTipoImplementoAtividade>();
            yield return CreateSingleton<ConsultaObterTodosTiposImplementoAtividade>();
        }
    }
}
