/*
 * Assembles a fixed set of container registrations for the device queries. The set holds the table
 * mapping providers for the Dispositivo models, followed by the Consulta query classes. The
 * constructor hands the sequence to the ImmutableContainerBuilder base.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Dispositivos.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloVeiculo.Dispositivos;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloVeiculo;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder
{
    internal sealed class DispositivosContainerBuilder : ImmutableContainerBuilder
    {
        public DispositivosContainerBuilder() :
            base(GetRegistrations()) { }

        /// <summary>
        /// As an iterator, this yields one registration per step in the order written, and it
        /// rebuilds all of them whenever the sequence is enumerated again.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            // Dispositivo and NomeDispositivo share DispositivoTableMapping as their table
            // mapping.
            yield return CreateSingleton<ModelTableMappingProvider<Dispositivo, DispositivoTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomeDispositivo, DispositivoTableMapping>>();

            // This adds a NameOnlyDependencies provider for the same Dispositivo and
            // DispositivoTableMapping pair, alongside the plain provider above.
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<Dispositivo, DispositivoTableMapping>>();

            yield return CreateSingleton<ConsultaContarNumeroDispositivos>();
            yield return CreateSingleton<ConsultaObterDispositivo>();
            yield return CreateSingleton<ConsultaObterTodosDispositivos>();
            yield return CreateSingleton<ConsultaObterTodosNomesDispositivos>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasDispositivo>();
        }
    }
}
