/*
 * Assembles the container for driver queries from two providers over MotoristaTableMapping and
 * four query classes. All are created with CreateSingleton and handed to ImmutableContainerBuilder
 * with allowOverwriting set to true.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Motoristas.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.Motoristas;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloPlanejamento;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder
{
    internal sealed class MotoristasContainerBuilder : ImmutableContainerBuilder
    {
        public MotoristasContainerBuilder()
            : base(GetRegistrations(), allowOverwriting: true)
        { }

        /// <summary>
        /// Yields the mapping providers first and then the queries; as an iterator, it builds each
        /// registration only when the sequence is enumerated.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            yield return CreateSingleton<ModelTableMappingProvider<Motorista, MotoristaTableMapping>>();
            // Registers the name-only dependencies provider for Motorista over the same mapping
            // type that the full provider uses.
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<Motorista, MotoristaTableMapping>>();

            yield return CreateSingleton<ConsultaContarNumeroMotoristas>();
            yield return CreateSingleton<ConsultaObterMotorista>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasMotorista>();
            yield return CreateSingleton<ConsultaObterTodasMotoristas>();
        }
    }
}
