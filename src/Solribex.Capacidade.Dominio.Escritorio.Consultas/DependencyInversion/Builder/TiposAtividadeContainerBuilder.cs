/*
 * Registers the two table mapping providers for TipoAtividade and its five Consulta types with the
 * base container builder, with overwriting allowed. Unlike the Secoes and Sensores builders, it
 * yields no NameOnlyDependenciesModelTableMappingProvider for its model.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposAtividade.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.TiposAtividade;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloAtividade;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder
{
    internal sealed class TiposAtividadeContainerBuilder : ImmutableContainerBuilder
    {
        /// <summary>
        /// The registration sequence is passed unevaluated, and allowOverwriting is set to true.
        /// </summary>
        public TiposAtividadeContainerBuilder() : base(registrations: GetRegistrations(), allowOverwriting: true) { }

        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            // Database
            yield return CreateSingleton<ModelTableMappingProvider<TipoAtividade, TipoAtividadeTableMapping>>();
            // NomeTipoAtividade uses the same TipoAtividadeTableMapping as TipoAtividade.
            yield return CreateSingleton<ModelTableMappingProvider<NomeTipoAtividade, TipoAtividadeTableMapping>>();
            
            // Database Access
            yield return CreateSingleton<ConsultaContarNumeroTiposAtividade>();
            // The queries follow the two mapping providers, and the base receives all seven
            // entries in this order.
            yield return CreateSingleton<ConsultaObterTipoAtividade>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasTipoAtividade>();
            yield return CreateSingleton<ConsultaObterTodosTiposAtividade>();
            yield return CreateSingleton<ConsultaObterTodosNomesTiposAtividade>();
        }
    }
}
