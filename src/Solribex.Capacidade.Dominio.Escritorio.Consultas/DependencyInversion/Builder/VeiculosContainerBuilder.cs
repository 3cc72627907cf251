/*
 * Container builder for Veiculo queries: three table-mapping providers over VeiculoTableMapping,
 * for Veiculo, NomeVeiculo and a name-only dependencies view, then five Consulta classes.
 * VeiculoTableMapping is registered by ModeloContainerBuilder, and request records such as
 * ContarNumeroVeiculos, ObterTodosNomesVeiculos, ObterTodosVeiculos and ObterVeiculo share their
 * names with these Consulta classes.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Veiculos.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloVeiculo.Veiculos;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloVeiculo;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder
{
    internal sealed class VeiculosContainerBuilder : ImmutableContainerBuilder
    {
        public VeiculosContainerBuilder() : base(GetRegistrations(), true) { }

        /// <summary>
        /// The builder holds no fields, so a new Veiculo Consulta is added as one more yield line,
        /// kept in alphabetical order.
        /// </summary>
        private static IEnumerable<ContainerRegistration> GetRegistrations()
        {
            yield return CreateSingleton<ModelTableMappingProvider<Veiculo, VeiculoTableMapping>>();
            yield return CreateSingleton<ModelTableMappingProvider<NomeVeiculo, VeiculoTableMapping>>();
            yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<Veiculo, VeiculoTableMapping>>();

            yield return CreateSingleton<ConsultaContarNumeroVeiculos>();
            yield return CreateSingleton<ConsultaObterSomaReferenciasVeiculo>();
            yield return CreateSingleton<ConsultaObterTodosNomesVeiculos>();
            yield return CreateSingleton<ConsultaObterTodosVeiculos>();
            yield return CreateSingleton<ConsultaObterVeiculo>();
        }
    }
}
