/*
 * Returns one page of product types that belong to a given product category. The factory's
 * find-by-parent query is converted once to paging, with explicit type arguments for the parent
 * identity and the item type. Unlike the other paged handlers, this one does not pass the request
 * through. Handle rebuilds an ObterPaginaPeloPai from the request's category id, page number and
 * page size.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.CategoriasProduto.Dados;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.TiposProduto;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.TiposProduto.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloProduto.CategoriasProduto;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloProduto.TiposProduto
{
    internal sealed class ConsultaObterTodosTiposProdutoPorCategoriaProduto
        : QueryHandler<ObterTodosTiposProdutoPorCategoriaProduto, PaginaResultado<TipoProduto>>
    {
        /// <summary>
        /// The input pairs the parent category identity with the page selection.
        /// </summary>
        private readonly RepositoryQuery<ObterPaginaPeloPai<IdentidadeCategoriaProduto>, PaginaResultado<TipoProduto>> findQuery;

        public ConsultaObterTodosTiposProdutoPorCategoriaProduto(FindAllJoinedByParentFactory<TipoProduto, CategoriaProduto, IdentidadeCategoriaProduto> findFactory)
        {
            this.findQuery = findFactory.Create().ConverteParaPaginacao<IdentidadeCategoriaProduto, TipoProduto>();
        }

        /// <summary>
        /// Declared async and awaits the query through NoSync, where sibling handlers return the
        /// task directly. The named arguments map request.NumeroPagina and request.TamanhoPagina
        /// onto the page parameters.
        /// </summary>
        public async Task<PaginaResultado<TipoProduto>> Handle(ObterTodosTiposProdutoPorCategoriaProduto request, CancellationToken cancellationToken)
        {
            return await findQuery.Execute(new ObterPaginaPeloPai<IdentidadeCategoriaProduto>(new IdentidadeCategoriaProduto(request.IdentidadeCategoriaProduto),
                                                                                              numeroPagina: request.NumeroPagina,
                                                                                              tamanhoPagina: request.TamanhoPagina),
                                           cancellationToken).NoSync();
        }
    }
}
