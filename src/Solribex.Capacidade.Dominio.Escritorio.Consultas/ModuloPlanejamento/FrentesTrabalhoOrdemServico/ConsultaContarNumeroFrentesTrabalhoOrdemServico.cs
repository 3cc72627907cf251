/*
 * Answers the count request for work-front/service-order links by running a count query over every
 * FrenteTrabalhoOrdemServico record. The query is built once, in the constructor, from the
 * injected factory and reused on each call.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.FrentesTrabalhoOrdemServico;

using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoOrdemServico;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoOrdemServico.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

internal sealed class ConsultaContarNumeroFrentesTrabalhoOrdemServico
: QueryHandler<ContarNumeroFrentesTrabalhoOrdemServico, long>
{
    /// <summary>
    /// Takes no parameter (Void) and yields the total as a long.
    /// </summary>
    private readonly RepositoryQuery<Void, long> countQuery;

    public ConsultaContarNumeroFrentesTrabalhoOrdemServico(
        CountAllFactory<FrenteTrabalhoOrdemServico> countAllFactory)
    {
        countQuery = countAllFactory.Create();
    }

    public Task<long> Handle(ContarNumeroFrentesTrabalhoOrdemServico request, CancellationToken cancellationToken)
    {
        // The request is not read, so every call returns the same total over all records.
        return countQuery.Execute(cancellationToken);
    }
}
