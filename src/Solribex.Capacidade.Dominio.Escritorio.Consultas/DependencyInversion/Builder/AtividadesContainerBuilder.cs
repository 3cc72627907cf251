/*
 * Gathers the Atividades query registrations, which are yielded lazily to the
 * ImmutableContainerBuilder base. Besides plain mappings for Atividade and NomeAtividade, it
 * registers composed mappings for a responsible person and for the activity–responsible
 * association, a name-only-dependencies mapping, and a factory that reads activities joined to
 * their parent TipoAtividade. It also registers an adapter for responsibles with their
 * association, and the query handlers.
 */
using System.Collections.Generic;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Atividades.Dados;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposAtividade.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Atividades;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.TiposAtividade;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloAtividade;
using Solribex.Capacidade.Dominio.Escritorio.Modelo.Infrastructure.ModuloPessoa;
using Solribex.Infrastructure.DependencyInversion;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder
{
	internal sealed class AtividadesContainerBuilder : ImmutableContainerBuilder
	{
		public AtividadesContainerBuilder()
			: base(GetRegistrations(), true)
		{
		}

		private static IEnumerable<ContainerRegistration> GetRegistrations()
		{
			yield return CreateSingleton<ModelTableMappingProvider<Atividade, AtividadeTableMapping>>();
			yield return CreateSingleton<ModelTableMappingProvider<NomeAtividade, AtividadeTableMapping>>();

			// ResponsavelAtividade is composed over PessoaTableMapping, so responsible data is
			// read through the person table mapping.
			yield return CreateSingleton<ComposedModelTableMappingProvider<ResponsavelAtividade, PessoaTableMapping>>();
			yield return CreateSingleton<NameOnlyDependenciesModelTableMappingProvider<Atividade, AtividadeTableMapping>>();

			// The nested generic wraps ResponsavelAtividade in ResponsavelComAssociacao and maps
			// it through the association table mapping, which pairs an activity with its
			// responsible.
			yield return CreateSingleton<ComposedModelTableMappingProvider<ResponsavelComAssociacao<ResponsavelAtividade>,
				AssociacaoAtividadeResponsavelTableMapping>>();

			// The third type argument, IdentidadeTipoAtividade, is the key type of the parent
			// TipoAtividade that the join is made by.
			yield return CreateSingleton<FindAllJoinedByParentFactory<Atividade, TipoAtividade, IdentidadeTipoAtividade>>();

			yield return CreateSingleton<ResponsavelAtividadeComAssociacaoDatabaseAdapter>();

			yield return CreateSingleton<ConsultaContarNumeroAtividades>();

			yield return CreateSingleton<ConsultaObterAtividade>();
			yield return CreateSingleton<ConsultaObterSomaReferenciasAtividade>();
			yield return CreateSingleton<ConsultaObterTodasAtividades>();
			yield return CreateSingleton<ConsultaObterTodasAtividadesPorTipoAtividade>();
			yield return CreateSingleton<ConsultaObterTodosNomesAtividades>();
		}
	}
}
