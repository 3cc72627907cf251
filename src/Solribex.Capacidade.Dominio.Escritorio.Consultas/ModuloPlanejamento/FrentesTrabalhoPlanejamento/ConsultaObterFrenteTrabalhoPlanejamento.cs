/*
 * Fetches a single work-front/planning link by its composite key. The constructor builds a joined
 * find-one query once. Handle turns the request into an IdentidadeFrenteTrabalhoPlanejamento,
 * which FrenteTrabalhoPlanejamentoDatabaseAdapter.ToDbParameters converts into the idworkfront and
 * idplanning parameters.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.FrentesTrabalhoPlanejamento;

using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoPlanejamento;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoPlanejamento.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

internal sealed class ConsultaObterFrenteTrabalhoPlanejamento
: QueryHandler<ObterFrenteTrabalhoPlanejamento, FrenteTrabalhoPlanejamento>
{
    private readonly RepositoryQuery<IdentidadeFrenteTrabalhoPlanejamento, FrenteTrabalhoPlanejamento> findOneQuery;

    public ConsultaObterFrenteTrabalhoPlanejamento(
        FindOneJoinedFactory<FrenteTrabalhoPlanejamento, IdentidadeFrenteTrabalhoPlanejamento> findOneFactory)
    {
        findOneQuery = findOneFactory.Create();
    }

    public async Task<FrenteTrabalhoPlanejamento> Handle(
        ObterFrenteTrabalhoPlanejamento request,
        CancellationToken cancellationToken)
    {
        // The argument order must match the IdentidadeFrenteTrabalhoPlanejamento constructor, work
        // front first, then planning. Swapping them would look up the wrong row.
        return await
        findOneQuery.Execute(new IdentidadeFrenteTrabalhoPlanejamento(
            request.IdentidadeFrenteTrabalho,
            request.IdentidadePlanejamento), cancellationToken).NoSync();
    }
}
