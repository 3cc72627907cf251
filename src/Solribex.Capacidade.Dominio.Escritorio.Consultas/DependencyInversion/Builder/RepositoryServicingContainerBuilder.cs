/*
 * Registers query factory types for repository servicing, passing Type objects rather than
 * instances to CreateSingleton<Type>. It registers one closed ObterNomePessoaComEmailQueryFactory
 * and several open generic factory definitions, via a lazy iterator handed with true to the
 * ImmutableContainerBuilder base constructor.
 */
using System;
using System.Collections.Generic;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.RepositoryServicing;
using Solribex.Infrastructure.DependencyInversion;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.DependencyInversion.Builder
{
	internal sealed class RepositoryServicingContainerBuilder : ImmutableContainerBuilder
	{
		public RepositoryServicingContainerBuilder()
			: base(GetRegistrations(), true)
		{
		}

		static IEnumerable<ContainerRegistration> GetRegistrations()
		{
			// The type argument is Type, so the registered value is the Type object itself; the
			// open generics below, written with <>, have no type arguments yet.
			yield return CreateSingleton<Type>(typeof(ObterNomePessoaComEmailQueryFactory));

			yield return CreateSingleton<Type>(typeof(ObterResponsaveisPeloRelacionamentoQueryFactory<>));
			yield return CreateSingleton<Type>(typeof(ObterResponsaveisPeloRelacionamentoNivel2QueryFactory<>));
			yield return CreateSingleton<Type>(typeof(ObterResponsaveisPeloRelacionamentoQueryFactory<>));
			yield return CreateSingleton<Type>(typeof(ObterResponsaveisQueryFactory<>));
		}
	}
}
