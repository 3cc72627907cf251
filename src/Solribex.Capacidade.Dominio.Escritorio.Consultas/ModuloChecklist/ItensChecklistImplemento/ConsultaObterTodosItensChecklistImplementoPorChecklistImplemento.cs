/*
 * Returns pages of the implement checklist items that belong to one implement checklist. It uses a
 * joined find-by-parent query that is built once and made paged. The handler repacks the request
 * into a parent-scoped page request before running it.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ChecklistsImplemento.Dados;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ItensChecklistImplemento;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ItensChecklistImplemento.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloChecklist.ChecklistsImplemento;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.DataTransfer;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloChecklist.ItensChecklistImplemento;

internal sealed class ConsultaObterTodosItensChecklistImplementoPorChecklistImplemento : QueryHandler<ObterTodosItensChecklistImplementoPorChecklistImplemento, PaginaResultado<ItemChecklistImplemento>>
{
    /// <summary>
    /// Input is ObterPaginaPeloPai keyed by IdentidadeChecklistImplemento, so each call carries
    /// both the parent id and the page coordinates.
    /// </summary>
    private readonly RepositoryQuery<ObterPaginaPeloPai<IdentidadeChecklistImplemento>, PaginaResultado<ItemChecklistImplemento>> findQuery;

    /// <summary>
    /// The parent ChecklistImplemento type is written with its full namespace to pick the Dados
    /// message type. The factory gets the child type, the parent type and the parent identity type,
    /// in that order.
    /// </summary>
    public ConsultaObterTodosItensChecklistImplementoPorChecklistImplemento(FindAllJoinedByParentFactory<ItemChecklistImplemento, Aplicacao.Escritorio.Mensagens.ModuloChecklist.ChecklistsImplemento.Dados.ChecklistImplemento, IdentidadeChecklistImplemento> findFactory)
        => findQuery = findFactory.Create().ConverteParaPaginacao();

    /// <summary>
    /// The request's id, page number and page size are passed in that order, with the id wrapped in
    /// IdentidadeChecklistImplemento. For example, id 7, page 2 and size 20 ask for that page of
    /// items whose parent is checklist 7. The query's task is awaited through NoSync.
    /// </summary>
    public async Task<PaginaResultado<ItemChecklistImplemento>> Handle(ObterTodosItensChecklistImplementoPorChecklistImplemento request, CancellationToken cancellationToken) => await findQuery.Execute(
            new(
                new IdentidadeChecklistImplemento(request.IdentidadeChecklistImplemento),
                request.NumeroPagina,
                request.TamanhoPagina
            ),
            cancellationToken
        ).NoSync();
}
