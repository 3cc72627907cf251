/*
 * Lists, through a lazily run iterator, the singleton registrations that the
 * ImmutableContainerBuilder base receives for Planejamento queries. It covers table-mapping
 * providers for Planejamento, NomePlanejamento and the responsible-person models, an adapter for
 * responsible persons with their association, and five Consulta query types. The constructor
 * passes the sequence to the base along with a true flag.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Planejamentos.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.Planejamentos;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloPlanejamento;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloPessoa;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder
{
	internal sealed class PlanejamentosContainerBuilder : ImmutableContainerBuilder
	{
		public PlanejamentosContainerBuilder()
			: base(GetRegistrations(), true)
		{
		}

		/// <summary>
		/// An iterator, so its body runs only as the base class enumerates the result; mapping
		/// providers and the adapter are yielded before the Consulta types.
		/// </summary>
		static IEnumerable<ContainerRegistration> GetRegistrations()
		{
			yield return CreateSingleton<ModelTableMappingProvider<Planejamento, PlanejamentoTableMapping>>();
			yield return CreateSingleton<ModelTableMappingProvider<NomePlanejamento, PlanejamentoTableMapping>>();
			// The two responsible-person models use ComposedModelTableMappingProvider, unlike
			// Planejamento and NomePlanejamento above: ResponsavelPlanejamento pairs with
			// PessoaTableMapping, and its associated form pairs with
			// AssociacaoPlanejamentoResponsavelTableMapping.
			yield return CreateSingleton<ComposedModelTableMappingProvider<ResponsavelPlanejamento, PessoaTableMapping>>();
			yield return CreateSingleton<ComposedModelTableMappingProvider<ResponsavelComAssociacao<ResponsavelPlanejamento>, AssociacaoPlanejamentoResponsavelTableMapping>>();
			yield return CreateSingleton<ResponsavelPlanejamentoComAssociacaoDatabaseAdapter>();

			yield return CreateSingleton<ConsultaContarNumeroPlanejamentos>();
			yield return CreateSingleton<ConsultaObterPlanejamento>();
			yield return CreateSingleton<ConsultaObterSomaReferenciasPlanejamento>();
			yield return CreateSingleton<ConsultaObterTodasPlanejamentos>();
			yield return CreateSingleton<ConsultaObterTodosNomesPlanejamentos>();
		}
	}
}
