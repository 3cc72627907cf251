/*
 * Registers, as singletons in an immutable container, what the micro-planning work-front queries
 * need: two mapping providers for FrenteTrabalhoMicroPlanejamento over the same table mapping,
 * then the count, single-item, list and reference-sum queries. The registrations come from a
 * static iterator that the base class enumerates.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.FrentesTrabalhoMicroPlanejamento;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloPlanejamento;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder
{
    internal sealed class FrentesTrabalhoMicroPlanejamentoContainerBuilder : ImmutableContainerBuilder
    {
        /// <summary>
        /// GetRegistrations is static, so it runs without instance state; the flag true goes to the
        /// base as given.
        /// </summary>
        public FrentesTrabalhoMicroPlanejamentoContainerBuilder() : base(GetRegistrations(), true) { }

        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            yield return CreateSingleton<ModelTableMappingProvider<FrenteTrabalhoMicroPlanejamento, FrenteTrabalhoMicroPlanejamentoTableMapping>>();
            // The same model and mapping pair is registered a second time through the
            // name-only-dependencies provider type, so both provider kinds are present.
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<FrenteTrabalhoMicroPlanejamento, FrenteTrabalhoMicroPlanejamentoTableMapping>>();

            // The four queries come after the providers in the sequence the base receives.
            yield return CreateSingleton<ConsultaContarNumeroFrentesTrabalhoMicroPlanejamento>();
            yield return CreateSingleton<ConsultaObterFrenteTrabalhoMicroPlanejamento>();
            yield return CreateSingleton<ConsultaObterTodasFrentesTrabalhoMicroPlanejamento>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasFrenteTrabalhoMicroPlanejamento>();
        }
    }
}
