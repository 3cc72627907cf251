/*
 * Yields singleton registrations for the fleet-activity queries to the immutable container base.
 * The plain provider and the name-only-dependencies provider both map FrotaAtividade to
 * FrotaAtividadeTableMapping. They are followed by the count, single-item, list and reference-sum
 * queries.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.FrotasAtividade.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.FrotasAtividade;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloAtividade;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder
{
    internal sealed class FrotasAtividadeContainerBuilder : ImmutableContainerBuilder
    {
        /// <summary>
        /// The registration sequence is created lazily and passed with the flag true to the base.
        /// </summary>
        public FrotasAtividadeContainerBuilder() : base(GetRegistrations(), true) { }

        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            yield return CreateSingleton<ModelTableMappingProvider<FrotaAtividade, FrotaAtividadeTableMapping>>();
            // The same model and mapping pair is also registered under the name-only-dependencies
            // provider type.
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<FrotaAtividade, FrotaAtividadeTableMapping>>();

            // The queries follow the providers in yielded order.
            yield return CreateSingleton<ConsultaContarNumeroFrotasAtividade>();
            yield return CreateSingleton<ConsultaObterFrotaAtividade>();
            yield return CreateSingleton<ConsultaObterTodasFrotasAtividade>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasFrotaAtividade>();
        }
    }
}
