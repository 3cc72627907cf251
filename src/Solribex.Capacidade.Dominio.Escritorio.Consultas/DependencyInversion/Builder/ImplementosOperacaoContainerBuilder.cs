/*
 * Yields singleton registrations for the implement-operation queries to the immutable container
 * base. ImplementoOperacao is mapped to ImplementoOperacaoTableMapping through both the plain
 * provider and the name-only-dependencies provider. The count, single-item, list and reference-sum
 * queries follow.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.ImplementosOperacao.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.ImplementosOperacao;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloAtividade;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder
{
    internal sealed class ImplementosOperacaoContainerBuilder : ImmutableContainerBuilder
    {
        /// <summary>
        /// GetRegistrations is static and lazy; its sequence goes to the base together with true.
        /// </summary>
        public ImplementosOperacaoContainerBuilder() : base(GetRegistrations(), true) { }

        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            yield return CreateSingleton<ModelTableMappingProvider<ImplementoOperacao, ImplementoOperacaoTableMapping>>();
            // The same model and mapping are registered again under the name-only-dependencies
            // provider type.
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<ImplementoOperacao, ImplementoOperacaoTableMapping>>();

            // The four queries follow the providers in yielded order.
            yield return CreateSingleton<ConsultaContarNumeroImplementosOperacao>();
            yield return CreateSingleton<ConsultaObterImplementoOperacao>();
            yield return CreateSingleton<ConsultaObterTodasImplementosOperacao>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasImplementoOperacao>();
        }
    }
}
