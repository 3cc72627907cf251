/*
 * Returns a page of implement checklists for ObterTodosChecklistsImplemento. The find-all query
 * from FindAllFactory, unjoined unlike the implement-type listing, is wrapped once by
 * ConverteParaPaginacao so it accepts an ObterPagina and produces a PaginaResultado. Handle then
 * forwards each request as that page specification.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ChecklistsImplemento;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ChecklistsImplemento.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloChecklist.ChecklistsImplemento
{
    internal sealed class ConsultaObterTodosChecklistsImplemento : Solribex.Domain.Application.Messaging.QueryHandler<ObterTodosChecklistsImplemento, PaginaResultado<Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ChecklistsImplemento.Dados.ChecklistImplemento>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ChecklistsImplemento.Dados.ChecklistImplemento>> findChecklistImplementoQuery;

        public ConsultaObterTodosChecklistsImplemento(FindAllFactory<Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ChecklistsImplemento.Dados.ChecklistImplemento> findAllChecklistImplementoFactory)
        {
            // Paging is added when the query is built, so every request shares one paginated query
            // and none builds its own.
            findChecklistImplementoQuery = findAllChecklistImplementoFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ChecklistsImplemento.Dados.ChecklistImplemento>> Handle(ObterTodosChecklistsImplemento request, CancellationToken cancellationToken)
        {
            // The request supplies the page arguments directly.
            return findChecklistImplementoQuery.Execute(request, cancellationToken);
        }
    }
}
