/*
 * Returns one page of product-type names as id and name pairs. The factory's find-all-names query
 * is converted once by ConverteParaPaginacao into a query that takes an ObterPagina and yields a
 * PaginaResultado. Each Handle call passes the request straight through as that page request.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.TiposProduto;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.TiposProduto.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloProduto.TiposProduto
{
    internal sealed class ConsultaObterTodosNomesTiposProduto
        : QueryHandler<ObterTodosNomesTiposProduto, PaginaResultado<NomeTipoProduto>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeTipoProduto>> findNamesQuery;

        public ConsultaObterTodosNomesTiposProduto(FindAllNamesFactory<NomeTipoProduto> findAllNamesFactory)
        {
            this.findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<NomeTipoProduto>> Handle(ObterTodosNomesTiposProduto request, CancellationToken cancellationToken)
        {
            // The request goes in unchanged, so ObterTodosNomesTiposProduto must be usable as an
            // ObterPagina for this call to compile.
            return findNamesQuery.Execute(request, cancellationToken);
        }
    }
}
