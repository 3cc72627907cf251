/*
 * Loads one job title and attaches its responsible people. Handle first runs a find-one query by
 * identifier. Only if that returns a job title does it run a second, unpaged joined query filtered
 * on idjobtitle. It then unwraps the responsible entries from their associations into the job
 * title. The constructor builds both queries once from the injected factories.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPessoa.Cargos;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPessoa.Cargos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPessoa.Cargos
{
    internal sealed class ConsultaObterCargo : QueryHandler<ObterCargo, Cargo>
    {
        private readonly RepositoryQuery<IdentidadeCargo, Cargo> findOneQuery;
        private readonly RepositoryQuery<NonPagedFindAllWithCriteriaRequest, ResponsavelComAssociacao<ResponsavelCargo>[]>
            obterResponsaveisQuery;

        public ConsultaObterCargo(FindOneFactory<Cargo, IdentidadeCargo> findOneFactory,
            NonPagedFindAllJoinedWithDynamicCriteriaFactory<ResponsavelComAssociacao<ResponsavelCargo>>
                obterResponsaveisFactory)
        {
            findOneQuery = findOneFactory.Create();
            obterResponsaveisQuery = obterResponsaveisFactory.Create();
        }

        public async Task<Cargo> Handle(ObterCargo request, CancellationToken cancellationToken)
        {
            var cargo = await findOneQuery.Execute(new IdentidadeCargo(request.Identidade), cancellationToken);

            // A missing job title returns null at once, and the responsible query never runs.
            if (cargo is null)
                return null;

            // Keeps only association rows whose idjobtitle equals the requested identifier. For
            // example, request 12 returns only the responsibles linked to job title 12.
            var expression = MatchCriteriaFactory.ColumnEqualsTo("idjobtitle", request.Identidade);

            var responsaveis = await obterResponsaveisQuery.Execute(
                new NonPagedFindAllWithCriteriaRequest(expression, null),
                cancellationToken);

            // Only the Responsavel of each association is kept, in the order the query returned
            // them.
            return cargo.ComResponsaveis(responsaveis.Select(x => x.Responsavel).ToArray());
        }
    }
}
