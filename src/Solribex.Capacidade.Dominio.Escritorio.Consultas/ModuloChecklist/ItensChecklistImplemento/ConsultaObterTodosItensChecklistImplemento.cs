/*
 * Returns pages of all implement checklist items. It uses a joined find-all query from
 * FindAllJoinedFactory, made paged once in the constructor, so each item can carry its parent
 * checklist.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ItensChecklistImplemento;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ItensChecklistImplemento.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloChecklist.ItensChecklistImplemento;

internal sealed class ConsultaObterTodosItensChecklistImplemento : QueryHandler<ObterTodosItensChecklistImplemento, PaginaResultado<ItemChecklistImplemento>>
{
    /// <summary>
    /// Maps an ObterPagina to a PaginaResultado of ItemChecklistImplemento. Each item is built from
    /// a joined row.
    /// </summary>
    private readonly RepositoryQuery<ObterPagina, PaginaResultado<ItemChecklistImplemento>> findQuery;

    /// <summary>
    /// Create builds the joined query and ConverteParaPaginacao wraps it into the paged form stored
    /// in findQuery.
    /// </summary>
    public ConsultaObterTodosItensChecklistImplemento(FindAllJoinedFactory<ItemChecklistImplemento> findAllFactory) => findQuery = findAllFactory.Create().ConverteParaPaginacao();

    /// <summary>
    /// The request is used directly as the ObterPagina input, so it must be assignable to that
    /// type.
    /// </summary>
    public Task<PaginaResultado<ItemChecklistImplemento>> Handle(ObterTodosItensChecklistImplemento request, CancellationToken cancellationToken) => findQuery.Execute(request, cancellationToken);
}
