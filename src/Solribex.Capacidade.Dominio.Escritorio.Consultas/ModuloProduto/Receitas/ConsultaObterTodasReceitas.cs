/*
 * Serves a page of recipes with their items. A paged find-all query yields the page. Unless the
 * page is empty, PreencherItemsReceita then runs an item query once and attaches each recipe's
 * items, matched by recipe id.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.Receitas;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Domain.Application.Messaging;
using Dados = Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.Receitas.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloProduto.Receitas
{
    internal sealed class ConsultaObterTodasReceitas : QueryHandler<ObterTodasReceitas, PaginaResultado<Dados.Receita>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<Dados.Receita>> findQuery;
        /// <summary>
        /// Takes Void input, so it loads item rows with no filter, not only those of recipes on the
        /// current page.
        /// </summary>
        private readonly RepositoryQuery<Void, ItemReceitaComAssociacao[]> obterItemsReceitaQuery;

        public ConsultaObterTodasReceitas(
            FindAllFactory<Dados.Receita> findFactory,
            NonPagedFindAllJoinedFactory<ItemReceitaComAssociacao> obterItemsReceitaFactory)
        {
            findQuery = findFactory.Create().ConverteParaPaginacao();
            obterItemsReceitaQuery = obterItemsReceitaFactory.Create();
        }

        public async Task<PaginaResultado<Dados.Receita>> Handle(ObterTodasReceitas request, CancellationToken cancellationToken)
        {
            PaginaResultado<Dados.Receita> pagina = await findQuery.Execute(request, cancellationToken).NoSync();
            // An empty page skips the item query entirely and is returned unchanged.
            return pagina.Itens.Length == 0 ? pagina : await pagina.PreencherItemsReceita(obterItemsReceitaQuery, cancellationToken).NoSync();
        }
    }
}
