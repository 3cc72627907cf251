/*
 * Returns pages of implement checklist item names. A find-all-names query from FindAllNamesFactory
 * is converted once to a paged query and reused for every request.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ItensChecklistImplemento;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ItensChecklistImplemento.Dados;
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

internal sealed class ConsultaObterTodosNomesItensChecklistImplemento : QueryHandler<ObterTodosNomesItensChecklistImplemento, PaginaResultado<NomeItemChecklistImplemento>>
{
    /// <summary>
    /// Yields NomeItemChecklistImplemento values, the type
    /// NomeItemChecklistImplementoDatabaseAdapter builds from the idimplementchecklistitem and name
    /// columns.
    /// </summary>
    private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeItemChecklistImplemento>> findNamesQuery;

    /// <summary>
    /// Create then ConverteParaPaginacao runs once, so every Handle call shares the same paged
    /// query.
    /// </summary>
    public ConsultaObterTodosNomesItensChecklistImplemento(FindAllNamesFactory<NomeItemChecklistImplemento> findAllNamesFactory) => findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();

    /// <summary>
    /// The request is the ObterPagina argument itself, so its page fields decide the slice
    /// returned.
    /// </summary>
    public Task<PaginaResultado<NomeItemChecklistImplemento>> Handle(ObterTodosNomesItensChecklistImplemento request, CancellationToken cancellationToken) => findNamesQuery.Execute(request, cancellationToken);
}
