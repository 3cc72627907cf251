/*
 * Looks up one vehicle checklist by its id. The request's identity is wrapped in an
 * IdentidadeChecklistVeiculo and handed to a find-one query built once from FindOneFactory.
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

internal sealed class ConsultaObterChecklistVeiculo : QueryHandler<ObterChecklistVeiculo, ChecklistVeiculo>
{
    /// <summary>
    /// Keyed by IdentidadeChecklistVeiculo, the same type
    /// ChecklistVeiculoDatabaseAdapter.ToDbParameters turns into the idvehiclechecklist parameter.
    /// </summary>
    private readonly RepositoryQuery<IdentidadeChecklistVeiculo, ChecklistVeiculo> findOneQuery;

    public ConsultaObterChecklistVeiculo(FindOneFactory<ChecklistVeiculo, IdentidadeChecklistVeiculo> findOneFactory) => findOneQuery = findOneFactory.Create();

    /// <summary>
    /// The target-typed new passes request.Identidade to the int constructor of
    /// IdentidadeChecklistVeiculo. The query's task is awaited through NoSync instead of being
    /// returned directly.
    /// </summary>
    public async Task<ChecklistVeiculo> Handle(ObterChecklistVeiculo request, CancellationToken cancellationToken) => await findOneQuery.Execute(new(request.Identidade), cancellationToken).NoSync();
}
