/*
 * Counts every FrenteTrabalhoPlanejamento record through a count query that the constructor builds
 * once from the factory. The handler reuses that query on each call.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.FrentesTrabalhoPlanejamento;

using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoPlanejamento;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoPlanejamento.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

internal sealed class ConsultaContarNumeroFrentesTrabalhoPlanejamento
: QueryHandler<ContarNumeroFrentesTrabalhoPlanejamento, long>
{
    /// <summary>
    /// Takes no parameter (Void) and produces the total as a long.
    /// </summary>
    private readonly RepositoryQuery<Void, long> countQuery;

    public ConsultaContarNumeroFrentesTrabalhoPlanejamento(
        CountAllFactory<FrenteTrabalhoPlanejamento> countAllFactory)
    {
        countQuery = countAllFactory.Create();
    }

    public Task<long> Handle(ContarNumeroFrentesTrabalhoPlanejamento request, CancellationToken cancellationToken)
    {
        // The request is ignored, so the result depends only on the stored records.
        return countQuery.Execute(cancellationToken);
    }
}
