/*
 * Loads one block with its responsible people in two steps. First a joined find-one query runs by
 * identity; only if a block is found does a criteria query run over the responsible associations,
 * filtered on the idsector column. The responsibles are unwrapped from their association records
 * and attached through ComResponsaveis, and its result is what Handle returns.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Blocos;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Blocos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloLocal.Blocos
{
	internal sealed class ConsultaObterBloco : QueryHandler<ObterBloco, Bloco>
	{
		private readonly RepositoryQuery<IdentidadeBloco, Bloco> findOneQuery;
		private readonly RepositoryQuery<NonPagedFindAllWithCriteriaRequest, ResponsavelComAssociacao<ResponsavelBloco>[]> obterResponsaveisQuery;

		public ConsultaObterBloco(
			FindOneJoinedFactory<Bloco, IdentidadeBloco> findOneFactory,
			NonPagedFindAllJoinedWithDynamicCriteriaFactory<ResponsavelComAssociacao<ResponsavelBloco>> obterResponsaveisFactory)
		{
			this.findOneQuery = findOneFactory.Create();
			this.obterResponsaveisQuery = obterResponsaveisFactory.Create();
		}

		public async Task<Bloco> Handle(ObterBloco request, CancellationToken cancellationToken)
		{
			Bloco bloco = await this.findOneQuery.Execute(new IdentidadeBloco(request.Identidade), cancellationToken).NoSync();
			// A missing block short-circuits to null, so the second query never runs for an
			// unknown identity.
			if (bloco == null)
				return null;

			// The same request identity is matched against idsector, the block key column of the
			// association rows.
			MatchCriteriaCollection expression = MatchCriteriaFactory.ColumnEqualsTo("idsector", request.Identidade);

			ResponsavelComAssociacao<ResponsavelBloco>[] responsaveis = await this.obterResponsaveisQuery.Execute(
				new NonPagedFindAllWithCriteriaRequest(expression), cancellationToken).NoSync();

			return bloco.ComResponsaveis(responsaveis.Select(x => x.Responsavel).ToArray());
		}
	}
}
