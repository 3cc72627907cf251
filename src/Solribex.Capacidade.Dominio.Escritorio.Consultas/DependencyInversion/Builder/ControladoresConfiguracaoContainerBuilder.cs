/*
 * Assembles a fixed set of container registrations for the controller-configuration queries. The
 * set holds the table mapping providers for the controller models, followed by the Consulta query
 * classes. The constructor passes the registration sequence to the ImmutableContainerBuilder base,
 * so the whole set is decided here.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.Controladores.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.Controladores;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloConfiguracaoOperacao;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder
{
    internal sealed class ControladoresConfiguracaoContainerBuilder : ImmutableContainerBuilder
    {
        public ControladoresConfiguracaoContainerBuilder() :
            base(GetRegistrations()) { }

        /// <summary>
        /// This is an iterator, so it hands registrations to the base one at a time in listed
        /// order, and each new enumeration runs every CreateSingleton call again.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            // Controlador and NomeControlador both use ControladorTableMapping, so the full model
            // and the name-only model rely on the same table mapping.
            yield return CreateSingleton<ModelTableMappingProvider<Controlador, ControladorTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomeControlador, ControladorTableMapping>>();
            // This registers a second provider for the same Controlador and
            // ControladorTableMapping pair, of the NameOnlyDependencies kind, beside the plain
            // provider.
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<Controlador, ControladorTableMapping>>();

            yield return CreateSingleton<ConsultaContarNumeroControladores>();
            yield return CreateSingleton<ConsultaObterControlador>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasControlador>();
            yield return CreateSingleton<ConsultaObterTodosControladores>();
            yield return CreateSingleton<ConsultaObterTodosNomesControladores>();
        }
    }
}
