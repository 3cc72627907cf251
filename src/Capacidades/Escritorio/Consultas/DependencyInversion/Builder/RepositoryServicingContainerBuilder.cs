using System;
using System.Collections.Generic;
// pendente using Solribex.Capacidade.Dominio.Escritorio.Consultas.RepositoryServicing;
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
			yield break; // pendente
			// pendente yield return CreateSingleton<Type>(typeof(ObterNomePessoaComEmailQueryFactory));

			// pendente yield return CreateSingleton<Type>(typeof(ObterResponsaveisPeloRelacionamentoQueryFactory<>));
			// pendente yield return CreateSingleton<Type>(typeof(ObterResponsaveisPeloRelacionamentoNivel2QueryFactory<>));
			// pendente yield return CreateSingleton<Type>(typeof(ObterResponsaveisPeloRelacionamentoQueryFactory<>));
			// pendente yield return CreateSingleton<Type>(typeof(ObterResponsaveisQueryFactory<>));
		}
	}
}
