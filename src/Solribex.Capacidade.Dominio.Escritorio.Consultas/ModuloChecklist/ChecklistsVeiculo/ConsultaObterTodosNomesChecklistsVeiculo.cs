/*
 * Returns pages of vehicle checklist names. It uses a find-all-names query from
 * FindAllNamesFactory that ConverteParaPaginacao has turned into a paged query once in the
 * constructor.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ChecklistsVeiculo;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ChecklistsVeiculo.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloChecklist.ChecklistsVeiculo;

internal sealed class ConsultaObterTodosNomesChecklistsVeiculo : QueryHandler<ObterTodosNomesChecklistsVeiculo, PaginaResultado<NomeChecklistVeiculo>>
{
    /// <summary>
    /// Yields NomeChecklistVeiculo values, the type that NomeChecklistVeiculoDatabaseAdapter builds
    /// from the idvehiclechecklist and name columns.
    /// </summary>
    private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeChecklistVeiculo>> findNamesQuery;

    public ConsultaObterTodosNomesChecklistsVeiculo(FindAllNamesFactory<NomeChecklistVeiculo> findAllNamesFactory) => findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();

    /// <summary>
    /// Passes the request itself as the ObterPagina argument; its page fields decide which slice
    /// comes back.
    /// </summary>
    public Task<PaginaResultado<NomeChecklistVeiculo>> Handle(ObterTodosNomesChecklistsVeiculo request, CancellationToken cancellationToken) => findNamesQuery.Execute(request, cancellationToken);
}
