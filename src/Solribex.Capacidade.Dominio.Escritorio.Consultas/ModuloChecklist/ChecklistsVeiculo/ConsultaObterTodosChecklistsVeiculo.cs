/*
 * Returns vehicle checklists one page at a time. It turns the find-all query from FindAllFactory
 * into a paged query once, then runs it for each request.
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

internal sealed class ConsultaObterTodosChecklistsVeiculo : QueryHandler<ObterTodosChecklistsVeiculo, PaginaResultado<ChecklistVeiculo>>
{
    /// <summary>
    /// Takes an ObterPagina and returns a PaginaResultado, as shaped by ConverteParaPaginacao in
    /// the constructor.
    /// </summary>
    private readonly RepositoryQuery<ObterPagina, PaginaResultado<ChecklistVeiculo>> findChecklistVeiculoQuery;

    public ConsultaObterTodosChecklistsVeiculo(FindAllFactory<ChecklistVeiculo> findAllChecklistVeiculoFactory)
        => findChecklistVeiculoQuery = findAllChecklistVeiculoFactory.Create().ConverteParaPaginacao();

    /// <summary>
    /// The request goes straight in as the ObterPagina argument, so ObterTodosChecklistsVeiculo
    /// must be assignable to ObterPagina for this to compile.
    /// </summary>
    public Task<PaginaResultado<ChecklistVeiculo>> Handle(ObterTodosChecklistsVeiculo request, CancellationToken cancellationToken) => findChecklistVeiculoQuery.Execute(request, cancellationToken);
}
