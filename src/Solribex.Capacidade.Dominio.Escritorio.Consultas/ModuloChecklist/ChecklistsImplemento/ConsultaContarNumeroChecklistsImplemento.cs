/*
 * Handles a ContarNumeroChecklistsImplemento request by running a count-all query over
 * ChecklistImplemento records and returning the total as a long.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ChecklistsImplemento;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ChecklistsImplemento.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloChecklist.ChecklistsImplemento;

internal sealed class ConsultaContarNumeroChecklistsImplemento : QueryHandler<ContarNumeroChecklistsImplemento, long>
{
    /// <summary>
    /// Built once in the constructor and reused by every Handle call. It takes Void as input, so no
    /// parameters reach the database.
    /// </summary>
    private readonly RepositoryQuery<Void, long> countQuery;

    public ConsultaContarNumeroChecklistsImplemento(CountAllFactory<ChecklistImplemento> countAllFactory) => countQuery = countAllFactory.Create();

    /// <summary>
    /// Nothing in the request is read; only the cancellation token is passed to the query.
    /// </summary>
    public Task<long> Handle(ContarNumeroChecklistsImplemento request, CancellationToken cancellationToken) => countQuery.Execute(cancellationToken);
}
