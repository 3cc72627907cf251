/*
 * Gives the immutable container base the singleton registrations for the planning work-front
 * queries. FrenteTrabalhoPlanejamento is mapped to its table mapping twice, once through the plain
 * provider and once through the name-only-dependencies provider. The count, single-item, list and
 * reference-sum queries follow. A static iterator produces the sequence when the base enumerates
 * it.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoPlanejamento.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.FrentesTrabalhoPlanejamento;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloPlanejamento;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder
{
    internal sealed class FrentesTrabalhoPlanejamentoContainerBuilder : ImmutableContainerBuilder
    {
        /// <summary>
        /// No instance state is involved; the static iterator and true are handed to the base.
        /// </summary>
        public FrentesTrabalhoPlanejamentoContainerBuilder() : base(GetRegistrations(), true) { }

        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            yield return CreateSingleton<ModelTableMappingProvider<FrenteTrabalhoPlanejamento, FrenteTrabalhoPlanejamentoTableMapping>>();
            // This entry shares the model and mapping of the plain provider above but uses a
            // separate provider type.
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<FrenteTrabalhoPlanejamento, FrenteTrabalhoPlanejamentoTableMapping>>();

            // The queries are yielded after both providers, in the order the base receives them.
            yield return CreateSingleton<ConsultaContarNumeroFrentesTrabalhoPlanejamento>();
            yield return CreateSingleton<ConsultaObterFrenteTrabalhoPlanejamento>();
            yield return CreateSingleton<ConsultaObterTodasFrentesTrabalhoPlanejamento>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasFrenteTrabalhoPlanejamento>();
        }
    }
}
