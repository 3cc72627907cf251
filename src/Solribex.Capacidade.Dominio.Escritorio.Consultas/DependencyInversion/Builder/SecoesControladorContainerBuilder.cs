/*
 * Builds the registration list for SecaoControlador and passes it to the base container builder:
 * three table mapping providers come first, then five Consulta types. Each entry is a
 * ContainerRegistration that CreateSingleton makes from a concrete type argument.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SecoesControlador.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SecoesControlador;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloConfiguracaoOperacao;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder
{
    internal sealed class SecoesControladorContainerBuilder : ImmutableContainerBuilder
    {
        /// <summary>
        /// Passes allowOverwriting as true. TableMappingContainerBuilder does not pass this
        /// argument, so the base default applies there.
        /// </summary>
        public SecoesControladorContainerBuilder() : base(registrations: GetRegistrations(), allowOverwriting: true) { }

        /// <summary>
        /// This is an iterator, so no registration is built until the base class enumerates the
        /// sequence. Each new enumeration runs the body again and yields fresh registrations in the
        /// same order.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            // Database
            yield return CreateSingleton<ModelTableMappingProvider<SecaoControlador, SecaoControladorTableMapping>>();
            // NomeSecaoControlador uses the same SecaoControladorTableMapping as SecaoControlador.
            yield return CreateSingleton<ModelTableMappingProvider<NomeSecaoControlador, SecaoControladorTableMapping>>();
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<SecaoControlador, SecaoControladorTableMapping>>();
            
            // Database Access
            yield return CreateSingleton<ConsultaContarNumeroSecoesControlador>();
            yield return CreateSingleton<ConsultaObterSecaoControlador>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasSecaoControlador>();
            yield return CreateSingleton<ConsultaObterTodasSecoesControlador>();
            yield return CreateSingleton<ConsultaObterTodosNomesSecoesControlador>();
        }
    }
}
