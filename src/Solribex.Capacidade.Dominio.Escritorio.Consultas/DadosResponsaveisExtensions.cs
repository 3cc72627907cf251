/*
 * Fills every model on a results page with its responsible parties. One batched query fetches all
 * responsibles for the page items' identities, a lookup groups them by relationship key, and each
 * item is rebuilt through the caller's merge function. The result is a new page with the same page
 * number and total.
 */
using System;
using System.Linq;

using System.Threading;
using System.Threading.Tasks;


using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas
{
    internal static class DadosResponsaveisExtensions
    {
        public static async Task<PaginaResultado<TModel>> PreencherResponsaveis<TModel, TResponsavel>
            (this PaginaResultado<TModel> pagina,
             Func<TModel, TResponsavel[], TModel> unirResponsaveis,
             RepositoryQuery<System.Collections.Generic.IEnumerable<int>, ResponsavelComAssociacao<TResponsavel>[]> obterResponsaveis,
             CancellationToken cancellationToken)
            where TModel : Monitoravel<TResponsavel>
            where TResponsavel : Responsavel
        {
            var responsaveisComAssociacao = await obterResponsaveis.Execute
                (pagina.Itens.Select(x => x.Identidade), cancellationToken: cancellationToken).ConfigureAwait(false);
            // An item whose identity has no entry gets an empty sequence from the lookup. It is
            // then merged with an empty array instead of throwing.
            var mapResponsaveis = responsaveisComAssociacao.ToLookup(x => x.Relacionamento, x => x.Responsavel);
            // The items are replaced in place in a builder, so the page keeps its original order
            // and count.
            var modelosBuilder = pagina.Itens.ToBuilder();
            for (int i = 0; i < modelosBuilder.Count; i++)
                modelosBuilder[i] = unirResponsaveis(modelosBuilder[i], mapResponsaveis[modelosBuilder[i].Identidade].ToArray());
            return new PaginaResultado<TModel>(pagina.Pagina, pagina.Total, modelosBuilder.DrainToImmutable());
        }
    }
}
