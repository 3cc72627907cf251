/*
 * Serves ObterTodosNomesChecklistsImplemento with a page of checklist ids and names. A
 * find-all-names query is created once and converted by ConverteParaPaginacao to take an
 * ObterPagina and return a PaginaResultado. Handle hands each request to it unchanged.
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
    internal sealed class ConsultaObterTodosNomesChecklistsImplemento : Solribex.Domain.Application.Messaging.QueryHandler<ObterTodosNomesChecklistsImplemento, PaginaResultado<Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ChecklistsImplemento.Dados.NomeChecklistImplemento>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ChecklistsImplemento.Dados.NomeChecklistImplemento>> findNamesQuery;

        public ConsultaObterTodosNomesChecklistsImplemento(FindAllNamesFactory<Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ChecklistsImplemento.Dados.NomeChecklistImplemento> findAllNamesFactory)
        {
            // ConverteParaPaginacao gives the factory's query the ObterPagina-to-PaginaResultado
            // shape the field is declared with.
            findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ChecklistsImplemento.Dados.NomeChecklistImplemento>> Handle(ObterTodosNomesChecklistsImplemento request, CancellationToken cancellationToken)
        {
            // The request is passed as the ObterPagina, so its page fields decide which names come
            // back.
            return findNamesQuery.Execute(request, cancellationToken);
        }
    }
}
