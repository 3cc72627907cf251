/*
 * Returns one page of full product types, each with its joined category. It follows the same
 * pattern as the names query: a find-all-joined query is created once, converted to paging, then
 * run with the request as its page description.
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
    internal sealed class ConsultaObterTodosTiposProduto
        : QueryHandler<ObterTodosTiposProduto, PaginaResultado<TipoProduto>>
    {
        /// <summary>
        /// Shared by all calls to Handle. The ObterPagina input carries the page selection and the
        /// PaginaResultado output carries the rows.
        /// </summary>
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<TipoProduto>> findQuery;

        public ConsultaObterTodosTiposProduto(FindAllJoinedFactory<TipoProduto> findAllFactory)
        {
            this.findQuery = findAllFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<TipoProduto>> Handle(ObterTodosTiposProduto request, CancellationToken cancellationToken)
        {
            return findQuery.Execute(request, cancellationToken);
        }
    }
}
