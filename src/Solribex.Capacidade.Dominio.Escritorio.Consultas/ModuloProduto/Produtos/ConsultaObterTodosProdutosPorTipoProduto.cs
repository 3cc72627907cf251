/*
 * Returns one page of products that belong to a given product type. The query is built from a
 * joined find-by-parent factory, with TipoProduto as parent and IdentidadeTipoProduto as key. It
 * is then converted once into a paged form whose input is ObterPaginaPeloPai, and Handle builds
 * that input from the request's type id, page number and page size.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.Produtos;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.Produtos.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloProduto.TiposProduto;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Dominio.Infraestrutura.BancoDados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloProduto.Produtos
{
    internal sealed class ConsultaObterTodosProdutosPorTipoProduto : QueryHandler<ObterTodosProdutosPorTipoProduto, PaginaResultado<Produto>>
    {
        private readonly RepositoryQuery<ObterPaginaPeloPai<IdentidadeTipoProduto>, PaginaResultado<Produto>> findQuery;

        public ConsultaObterTodosProdutosPorTipoProduto(FindAllJoinedByParentFactory<Produto, Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.TiposProduto.Dados.TipoProduto, IdentidadeTipoProduto> findFactory)
        {
            // The explicit type arguments give the parent key type and the item type for the paged
            // conversion.
            findQuery = findFactory.Create().ConverteParaPaginacao<IdentidadeTipoProduto, Produto>();
        }

        public async Task<PaginaResultado<Produto>> Handle(ObterTodosProdutosPorTipoProduto request, CancellationToken cancellationToken)
        {
            // For a request with IdentidadeTipoProduto 4, NumeroPagina 2 and TamanhoPagina 20, the
            // query receives parent key 4 with page 2 of size 20.
            return await findQuery.Execute(
                new ObterPaginaPeloPai<IdentidadeTipoProduto>(new IdentidadeTipoProduto(request.IdentidadeTipoProduto), request.NumeroPagina, request.TamanhoPagina),
                cancellationToken).NoSync();
        }
    }
}
