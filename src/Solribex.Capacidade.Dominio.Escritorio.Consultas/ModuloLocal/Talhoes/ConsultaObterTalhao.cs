/*
 * Loads one Talhao by its integer identity and then attaches its responsáveis. Handle first runs a
 * find-one query keyed by IdentidadeTalhao. Only if that returns a row does it run a second,
 * unpaged query filtered on the idfield column with the same identity. It then returns a new
 * Talhao built from the Responsavel part of each association row.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Talhoes;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Talhoes.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloLocal.Talhoes
{
    internal sealed class ConsultaObterTalhao : QueryHandler<ObterTalhao, Talhao>
    {
        private readonly RepositoryQuery<IdentidadeTalhao, Talhao> findOneQuery;

        private readonly RepositoryQuery<NonPagedFindAllWithCriteriaRequest, ResponsavelComAssociacao<ResponsavelTalhao>[]> obterResponsaveisQuery;


        public ConsultaObterTalhao(
            FindOneJoinedFactory<Talhao, IdentidadeTalhao> findOneFactory,
            NonPagedFindAllJoinedWithDynamicCriteriaFactory<ResponsavelComAssociacao<ResponsavelTalhao>> obterResponsaveisFactory)
        {
            findOneQuery = findOneFactory.Create();
            obterResponsaveisQuery = obterResponsaveisFactory.Create();
        }

        public async Task<Talhao> Handle(ObterTalhao request, CancellationToken cancellationToken)
        {
            var talhao = await findOneQuery.Execute(new IdentidadeTalhao(request.Identidade), cancellationToken).NoSync();

            // A missing talhão returns null, and the responsáveis query is skipped.
            if (talhao is null)
                return null;

            MatchCriteriaCollection expression =
                MatchCriteriaFactory.ColumnEqualsTo("idfield", request.Identidade);

            var responsaveis =
                await obterResponsaveisQuery.Execute(new NonPagedFindAllWithCriteriaRequest(expression, null), cancellationToken)
                .NoSync();

            // Each association row pairs the talhão id with a ResponsavelTalhao; only the
            // responsável is kept, in query order, so no rows gives an empty array.
            return talhao.ComResponsaveis(responsaveis.Select(x => x.Responsavel).ToArray());
        }
    }
}
