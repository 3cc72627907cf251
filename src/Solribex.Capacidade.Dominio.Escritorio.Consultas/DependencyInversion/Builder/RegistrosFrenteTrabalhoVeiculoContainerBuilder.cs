/*
 * Registers singletons for RegistroFrenteTrabalhoVeiculo: a plain and a name-only-dependencies
 * table-mapping provider over RegistroFrenteTrabalhoVeiculoTableMapping, and four Consulta query
 * types. The registrations come from a lazy iterator that the constructor hands to the
 * ImmutableContainerBuilder base together with true.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.RegistrosFrenteTrabalhoVeiculo.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloVeiculo.RegistrosFrenteTrabalhoVeiculo;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloVeiculo;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder
{
	internal sealed class RegistrosFrenteTrabalhoVeiculoContainerBuilder : ImmutableContainerBuilder
	{
		public RegistrosFrenteTrabalhoVeiculoContainerBuilder()
			: base(GetRegistrations(), true)
		{
		}

		static IEnumerable<ContainerRegistration> GetRegistrations()
		{
			yield return CreateSingleton<ModelTableMappingProvider<RegistroFrenteTrabalhoVeiculo, RegistroFrenteTrabalhoVeiculoTableMapping>>();

			// The same model and RegistroFrenteTrabalhoVeiculoTableMapping are registered under a
			// second provider type, the name-only-dependencies variant.
			yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<RegistroFrenteTrabalhoVeiculo, RegistroFrenteTrabalhoVeiculoTableMapping>>();

			yield return CreateSingleton<ConsultaContarNumeroRegistrosFrenteTrabalhoVeiculo>();
			yield return CreateSingleton<ConsultaObterRegistroFrenteTrabalhoVeiculo>();
			yield return CreateSingleton<ConsultaObterTodosRegistrosFrenteTrabalhoVeiculo>();
			yield return CreateSingleton<ConsultaObterSomaReferenciasRegistroFrenteTrabalhoVeiculo>();
		}
	}
}
