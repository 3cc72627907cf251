/*
 * Attaches items to every recipe on a page. All item rows are loaded with one query and grouped by
 * recipe id in a lookup. Each page entry is then rebuilt as a new Receita carrying its group's
 * items, and page order is kept.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.Receitas.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Infrastructure.Database.RepositoryServicing;
using System.Collections.Immutable;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.Produtos.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloProduto.Receitas
{
    internal static class DadosItensReceitaExtensions
    {
        public static async Task<PaginaResultado<Receita>> PreencherItemsReceita(this PaginaResultado<Receita> pagina, RepositoryQuery<Void, ItemReceitaComAssociacao[]> obterItemsReceita, CancellationToken cancellationToken)
        {
            ItemReceitaComAssociacao[] joinedItemsReceita = await obterItemsReceita.Execute(cancellationToken).NoSync();
            // An id absent from the lookup yields an empty group, so that recipe gets an empty
            // item array rather than an error.
            ILookup<int, ItemReceitaReceita> itemsLookup = joinedItemsReceita.ToLookup(x => x.IdentidadeReceita, x => x.ItemReceita);
            // Capacity equals the page size, and MoveToImmutable requires the added count to match
            // it exactly.
            ImmutableArray<Receita>.Builder itensBuilder = ImmutableArray.CreateBuilder<Receita>(pagina.Itens.Length);
            foreach (Receita item in pagina.Itens)
                itensBuilder.Add(new Receita(item.Identidade, item.Nome, itemsLookup[item.Identidade].ToArray()));
            return pagina.ComItens(itensBuilder.MoveToImmutable());
        }
    }
}
