/*
 * Handles a ContarNumeroChecklistsVeiculo request by running a count-all query over
 * ChecklistVeiculo records and returning the total as a long.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ChecklistsVeiculo;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ChecklistsVeiculo.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloChecklist.ChecklistsVeiculo;

internal sealed class ConsultaContarNumeroChecklistsVeiculo : QueryHandler<ContarNumeroChecklistsVeiculo, long>
{
    /// <summary>
    /// Created once by the factory in the constructor and shared by all Handle calls. Its Void
    /// input means it takes no filter.
    /// </summary>
    private readonly RepositoryQuery<Void, long> countQuery;

    public ConsultaContarNumeroChecklistsVeiculo(CountAllFactory<ChecklistVeiculo> countAllFactory) => countQuery = countAllFactory.Create();

    /// <summary>
    /// The request's contents are ignored; the count covers every ChecklistVeiculo record.
    /// </summary>
    public Task<long> Handle(ContarNumeroChecklistsVeiculo request, CancellationToken cancellationToken) => countQuery.Execute(cancellationToken);
}
