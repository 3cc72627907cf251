/*
 * Returns one page of the vehicle checklist items that belong to one vehicle checklist. The
 * constructor takes the parent-filtered joined find-all query from the factory once and converts
 * it into a paged query keyed by ObterPaginaPeloPai. Each Handle call builds that key from the
 * request's checklist identity, page number and page size, then awaits the query.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ChecklistsVeiculo.Dados;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ItensChecklistVeiculo;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ItensChecklistVeiculo.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloChecklist.ChecklistsVeiculo;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloChecklist.ItensChecklistVeiculo
{
    internal sealed class ConsultaObterTodosItensChecklistVeiculoPorChecklistVeiculo : QueryHandler<ObterTodosItensChecklistVeiculoPorChecklistVeiculo, PaginaResultado<ItemChecklistVeiculo>>
    {
        /// <summary>
        /// The input bundles the parent checklist's identity with the page position, so filtering
        /// and paging travel together in one value.
        /// </summary>
        private readonly RepositoryQuery<ObterPaginaPeloPai<IdentidadeChecklistVeiculo>, PaginaResultado<ItemChecklistVeiculo>> findQuery;

        public ConsultaObterTodosItensChecklistVeiculoPorChecklistVeiculo(FindAllJoinedByParentFactory<ItemChecklistVeiculo, ChecklistVeiculo, IdentidadeChecklistVeiculo> findFactory)
        {
            // Both the parent identity type and the item type are given so that the converted
            // query takes ObterPaginaPeloPai<IdentidadeChecklistVeiculo> as input and returns
            // items of type ItemChecklistVeiculo.
            findQuery = findFactory.Create().ConverteParaPaginacao<IdentidadeChecklistVeiculo, ItemChecklistVeiculo>();
        }

        public async Task<PaginaResultado<ItemChecklistVeiculo>> Handle(ObterTodosItensChecklistVeiculoPorChecklistVeiculo request, CancellationToken cancellationToken)
        {
            // The request's raw checklist id is wrapped in IdentidadeChecklistVeiculo before it
            // reaches the query. For example, checklist 7 with page 2 and size 20 becomes
            // ObterPaginaPeloPai(IdentidadeChecklistVeiculo(7), 2, 20). Unlike the other handlers
            // here, this one awaits the query, using NoSync on the awaited task.
            return await findQuery.Execute(
                            new ObterPaginaPeloPai<IdentidadeChecklistVeiculo>(
                                    new IdentidadeChecklistVeiculo(request.IdentidadeChecklistVeiculo),
                                    request.NumeroPagina,
                                    request.TamanhoPagina),
                            cancellationToken).NoSync();
        }
    }
}
