/*
 * Gathers the Aplicativos query registrations and passes them to the ImmutableContainerBuilder
 * base. GetRegistrations is an iterator, so no registration is created until that sequence is
 * enumerated.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Aplicativos.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Aplicativos;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloAtividade;
using Solribex.Infrastructure.DependencyInversion;
using Solribex.Infrastructure.Database.DataTransfer;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder
{
    internal sealed class AplicativosContainerBuilder : ImmutableContainerBuilder
    {
        public AplicativosContainerBuilder()
            : base(GetRegistrations(), true)
        {
        }

        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            yield return CreateSingleton<ModelTableMappingProvider<Aplicativo, AplicativoTableMapping>>();
            // NomeAplicativo reuses AplicativoTableMapping, so the full and the name-only models
            // are mapped through the same table mapping.
            yield return CreateSingleton<ModelTableMappingProvider<NomeAplicativo, AplicativoTableMapping>>();

            yield return CreateSingleton<ConsultaContarNumeroAplicativos>();

            // Each handler here needs its constructor factory to be resolvable from the composed
            // container, for example FindOneFactory<Aplicativo, IdentidadeAplicativo> for
            // ConsultaObterAplicativo.
            yield return CreateSingleton<ConsultaObterAplicativo>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasAplicativo>();
            yield return CreateSingleton<ConsultaObterTodosAplicativos>();
            yield return CreateSingleton<ConsultaObterTodosNomesAplicativos>();
        }
    }
}
