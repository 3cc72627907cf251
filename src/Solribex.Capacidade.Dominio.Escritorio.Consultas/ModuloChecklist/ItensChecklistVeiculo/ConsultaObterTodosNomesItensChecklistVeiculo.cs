/*
 * Returns one page of vehicle checklist item names. The constructor adapts the find-all-names
 * query from the injected factory once with ConverteParaPaginacao, so it takes an ObterPagina and
 * yields a PaginaResultado of NomeItemChecklistVeiculo. Handle hands the request straight to that
 * query as the page input.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ItensChecklistVeiculo;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ItensChecklistVeiculo.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Dominio.Aplicacao.Consulta;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloChecklist.ItensChecklistVeiculo
{
    internal sealed class ConsultaObterTodosNomesItensChecklistVeiculo : QueryHandler<ObterTodosNomesItensChecklistVeiculo, PaginaResultado<NomeItemChecklistVeiculo>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeItemChecklistVeiculo>> findNamesQuery;

        public ConsultaObterTodosNomesItensChecklistVeiculo(FindAllNamesFactory<NomeItemChecklistVeiculo> findAllNamesFactory)
        {
            // The conversion sets the query's input to ObterPagina, which is what lets Handle pass
            // the request object directly.
            findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao<NomeItemChecklistVeiculo>();
        }

        public Task<PaginaResultado<NomeItemChecklistVeiculo>> Handle(ObterTodosNomesItensChecklistVeiculo request, CancellationToken cancellationToken)
        {
            // The request's own page number and size select which page of names is returned.
            return findNamesQuery.Execute(request, cancellationToken);
        }
    }
}
