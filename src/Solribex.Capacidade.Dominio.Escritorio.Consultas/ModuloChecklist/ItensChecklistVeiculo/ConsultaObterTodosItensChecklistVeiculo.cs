/*
 * Returns one page of all vehicle checklist items. The constructor takes the query from the joined
 * find-all factory and adapts it with ConverteParaPaginacao. The adapted query takes an
 * ObterPagina as input and returns a PaginaResultado of items. Handle passes the request itself as
 * that page input.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ItensChecklistVeiculo;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloChecklist.ItensChecklistVeiculo.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloChecklist.ItensChecklistVeiculo
{
    internal sealed class ConsultaObterTodosItensChecklistVeiculo : QueryHandler<ObterTodosItensChecklistVeiculo, PaginaResultado<ItemChecklistVeiculo>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<ItemChecklistVeiculo>> findQuery;

        public ConsultaObterTodosItensChecklistVeiculo(FindAllJoinedFactory<ItemChecklistVeiculo> findAllFactory)
        {
            // Without this conversion the factory's query would not have the ObterPagina input and
            // PaginaResultado output that this handler declares.
            findQuery = findAllFactory.Create().ConverteParaPaginacao<ItemChecklistVeiculo>();
        }

        public Task<PaginaResultado<ItemChecklistVeiculo>> Handle(ObterTodosItensChecklistVeiculo request, CancellationToken cancellationToken)
        {
            // The request is passed where an ObterPagina is expected, so its own page fields
            // decide which page is returned.
            return findQuery.Execute(request, cancellationToken);
        }
    }
}
