/*
 * Loads one work-front/service-order link by its composite key. The constructor builds a find-one
 * query, with joins, from the factory. Handle packs the request's two identities into an
 * IdentidadeFrenteTrabalhoOrdemServico and runs the query with it.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.FrentesTrabalhoOrdemServico;

using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoOrdemServico;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoOrdemServico.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

internal sealed class ConsultaObterFrenteTrabalhoOrdemServico
: QueryHandler<ObterFrenteTrabalhoOrdemServico, FrenteTrabalhoOrdemServico>
{
    private readonly RepositoryQuery<IdentidadeFrenteTrabalhoOrdemServico, FrenteTrabalhoOrdemServico> findOneQuery;

    public ConsultaObterFrenteTrabalhoOrdemServico(
        FindOneJoinedFactory<FrenteTrabalhoOrdemServico, IdentidadeFrenteTrabalhoOrdemServico> findOneFactory)
    {
        findOneQuery = findOneFactory.Create();
    }

    public async Task<FrenteTrabalhoOrdemServico> Handle(
        ObterFrenteTrabalhoOrdemServico request,
        CancellationToken cancellationToken)
    {
        // The key is built in this order: work front first, then service order. The query receives
        // it as its parameter object.
        return await
        findOneQuery.Execute(new IdentidadeFrenteTrabalhoOrdemServico(
            request.IdentidadeFrenteTrabalho,
            request.IdentidadeOrdemServico), cancellationToken).NoSync();
    }
}
