/*
 * Loads one planning by identity and returns a copy that carries its responsible people.
 * PlanejamentoDatabaseAdapter builds Planejamento with a null responsible list. For that reason,
 * Handle follows the find-one query with a second query filtered on idplanning. It then rebuilds
 * the record through PlanejamentoExtensions.ComResponsaveis, which keeps the identity and name and
 * swaps in the new array. Both queries are created once in the constructor and reused.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Planejamentos;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.Sql;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.Planejamentos
{
    internal sealed class ConsultaObterPlanejamento : QueryHandler<ObterPlanejamento, Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Planejamentos.Dados.Planejamento>
    {
        private readonly RepositoryQuery<IdentidadePlanejamento, Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Planejamentos.Dados.Planejamento> findOneQuery;
        private readonly RepositoryQuery<NonPagedFindAllWithCriteriaRequest, ResponsavelComAssociacao<Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Planejamentos.Dados.ResponsavelPlanejamento>[]> obterResponsaveisQuery;

        public ConsultaObterPlanejamento
        (
            FindOneFactory<Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Planejamentos.Dados.Planejamento, IdentidadePlanejamento
            > findOneFactory,
            NonPagedFindAllJoinedWithDynamicCriteriaFactory<ResponsavelComAssociacao<Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Planejamentos.Dados.ResponsavelPlanejamento>> obterResponsaveisFactory
        )
        {
            findOneQuery = findOneFactory.Create();
            obterResponsaveisQuery = obterResponsaveisFactory.Create();
        }

        public async Task<Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.Planejamentos.Dados.Planejamento> Handle(ObterPlanejamento request, CancellationToken cancellationToken)
        {
            var planejamento = await findOneQuery.Execute(new IdentidadePlanejamento(request.Identidade), cancellationToken).NoSync();
            // An unknown identity returns null, and the responsible query never runs.
            if (planejamento == null)
                return null;

            // Filters association rows on the same identity. A request for planning 3 matches only
            // rows where idplanning is 3.
            var expression = MatchCriteriaFactory.ColumnEqualsTo("idplanning", request.Identidade);
            var responsaveis = await obterResponsaveisQuery.Execute(new NonPagedFindAllWithCriteriaRequest(expression), cancellationToken).NoSync();
            // The association id is dropped from each wrapper. An empty result still gives the
            // returned planning an empty array rather than null.
            return planejamento.ComResponsaveis(responsaveis.Select(x => x.Responsavel).ToArray());
        }
    }
}
