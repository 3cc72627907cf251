/*
 * Answers ObterSomaReferenciasChecklistVeiculo with a SomaReferenciasChecklistVeiculo for one
 * vehicle checklist. It uses a dependents-count query that CountDependentsFactory builds from the
 * checklist type, its identity type and the result type.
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

internal sealed class ConsultaObterSomaReferenciasChecklistVeiculo : QueryHandler<ObterSomaReferenciasChecklistVeiculo, SomaReferenciasChecklistVeiculo>
{
    /// <summary>
    /// Maps a vehicle checklist identity to one SomaReferenciasChecklistVeiculo. That result type
    /// is read by SomaReferenciasChecklistVeiculoDatabaseAdapter from the count_fleet and
    /// count_vehiclechecklistitem columns.
    /// </summary>
    private readonly RepositoryQuery<IdentidadeChecklistVeiculo, SomaReferenciasChecklistVeiculo> calcularReferenciasQuery;

    public ConsultaObterSomaReferenciasChecklistVeiculo(CountDependentsFactory<ChecklistVeiculo, IdentidadeChecklistVeiculo, SomaReferenciasChecklistVeiculo> obterSomaReferenciasFactory)
        => calcularReferenciasQuery = obterSomaReferenciasFactory.Create();

    /// <summary>
    /// Wraps request.Identidade in a new IdentidadeChecklistVeiculo and returns the query's task as
    /// is.
    /// </summary>
    public Task<SomaReferenciasChecklistVeiculo> Handle(ObterSomaReferenciasChecklistVeiculo request, CancellationToken cancellationToken) => calcularReferenciasQuery.Execute(new(request.Identidade), cancellationToken);
}
