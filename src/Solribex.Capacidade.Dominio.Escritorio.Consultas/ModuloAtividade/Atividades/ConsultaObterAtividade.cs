/*
 * Loads one activity by its integer identity and attaches its responsible people. Handle runs two
 * queries in order: first the joined find-one query for the activity, then a non-paged criteria
 * query over responsible associations, filtered on idactivity. Both queries are built once in the
 * constructor and shared by all calls.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Atividades;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.Atividades.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.Sql;
using static Solribex.Infrastructure.Database.Sql.MatchCriteriaFactory;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.Atividades
{
    internal sealed class ConsultaObterAtividade : QueryHandler<ObterAtividade, Atividade>
    {
        public ConsultaObterAtividade(
            FindOneJoinedFactory<Atividade, IdentidadeAtividade> findOneFactory,
            NonPagedFindAllJoinedWithDynamicCriteriaFactory<ResponsavelComAssociacao<ResponsavelAtividade>>
                obterResponsaveisFactory)
        {
            findOneQuery = findOneFactory.Create();
            obterResponsaveisQuery = obterResponsaveisFactory.Create();
        }

        private readonly RepositoryQuery<IdentidadeAtividade, Atividade> findOneQuery;
        private readonly RepositoryQuery<NonPagedFindAllWithCriteriaRequest, ResponsavelComAssociacao<ResponsavelAtividade>[]> obterResponsaveisQuery;

        public async Task<Atividade?> Handle(ObterAtividade request, CancellationToken cancellationToken)
        {
            var atividade = await findOneQuery.Execute(new IdentidadeAtividade(request.Identidade), cancellationToken).NoSync();
            // A missing activity ends the call here, so the responsible query never runs for an
            // unknown identity.
            if (atividade == null) return null;

            var expression = ColumnEqualsTo("idactivity", request.Identidade);
            var responsaveis = await obterResponsaveisQuery.Execute(new NonPagedFindAllWithCriteriaRequest(expression, null), cancellationToken).NoSync();

            // Only each association's Responsavel is kept. With three matching rows, the activity
            // gets an array of three people.
            return atividade.ComResponsaveis(responsaveis.Select(x => x.Responsavel).ToArray());
        }
    }
}
