/*
 * Builds the immutable container for the service-order work-front queries by yielding singleton
 * registrations to the base class. Two providers map FrenteTrabalhoOrdemServico to its table
 * mapping: the plain provider and the name-only-dependencies variant. They are followed by the
 * count, single-item, list and reference-sum queries.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoOrdemServico.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.FrentesTrabalhoOrdemServico;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloPlanejamento;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder
{
    internal sealed class FrentesTrabalhoOrdemServicoContainerBuilder : ImmutableContainerBuilder
    {
        /// <summary>
        /// The lazy registration sequence and the flag true are passed straight to the base
        /// constructor.
        /// </summary>
        public FrentesTrabalhoOrdemServicoContainerBuilder() : base(GetRegistrations(), true) { }

        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            yield return CreateSingleton<ModelTableMappingProvider<FrenteTrabalhoOrdemServico, FrenteTrabalhoOrdemServicoTableMapping>>();
            // This second provider repeats the model and mapping of the line above under a
            // different provider type, so one does not replace the other.
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<FrenteTrabalhoOrdemServico, FrenteTrabalhoOrdemServicoTableMapping>>();

            // Adding a service-order query means yielding another CreateSingleton entry here.
            yield return CreateSingleton<ConsultaContarNumeroFrentesTrabalhoOrdemServico>();
            yield return CreateSingleton<ConsultaObterFrenteTrabalhoOrdemServico>();
            yield return CreateSingleton<ConsultaObterTodasFrentesTrabalhoOrdemServico>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasFrenteTrabalhoOrdemServico>();
        }
    }
}
