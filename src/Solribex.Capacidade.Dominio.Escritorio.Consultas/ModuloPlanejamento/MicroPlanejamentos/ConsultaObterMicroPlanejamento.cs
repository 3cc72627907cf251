/*
 * Loads one micro-planning by its integer identity and attaches its responsible people. The
 * constructor builds two queries once: a joined find-one keyed by IdentidadeMicroPlanejamento, and
 * a criteria search over responsible-with-association rows. Handle runs them in that order and
 * stops early when the record is absent. It then filters responsibles by the same identity and
 * hands them to ComResponsaveis.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.MicroPlanejamentos;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.MicroPlanejamentos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.MicroPlanejamentos
{
	internal sealed class ConsultaObterMicroPlanejamento : QueryHandler<ObterMicroPlanejamento, MicroPlanejamento>
	{
		readonly RepositoryQuery<IdentidadeMicroPlanejamento, MicroPlanejamento> findOneQuery;
		readonly RepositoryQuery<NonPagedFindAllWithCriteriaRequest, ResponsavelComAssociacao<ResponsavelMicroPlanejamento>[]> obterResponsaveisQuery;

		public ConsultaObterMicroPlanejamento
		(
			FindOneJoinedFactory<MicroPlanejamento, IdentidadeMicroPlanejamento> findOneFactory,
			NonPagedFindAllJoinedWithDynamicCriteriaFactory<ResponsavelComAssociacao<ResponsavelMicroPlanejamento>> obterResponsaveisFactory
		)
		{
			findOneQuery = findOneFactory.Create();
			obterResponsaveisQuery = obterResponsaveisFactory.Create();
		}

		public async Task<MicroPlanejamento> Handle(ObterMicroPlanejamento request, CancellationToken cancellationToken)
		{
			var microPlanejamento = await findOneQuery.Execute
			(
				new IdentidadeMicroPlanejamento(request.Identidade),
				cancellationToken
			).NoSync();

			// A missing record returns null, and the responsible query never runs.
			if (microPlanejamento == null)
				return null;

			// Selects rows whose idmicroplanning column equals the requested identity; for
			// example, 42 matches only responsibles linked to micro-planning 42.
			var expression = MatchCriteriaFactory.ColumnEqualsTo("idmicroplanning", request.Identidade);

			var responsaveis = await obterResponsaveisQuery.Execute
			(
				new NonPagedFindAllWithCriteriaRequest(expression),
				cancellationToken
			).NoSync();

			return microPlanejamento.ComResponsaveis
			(
				responsaveis
					.Select(x => x.Responsavel)
					.ToArray()
			);
		}
	}
}
