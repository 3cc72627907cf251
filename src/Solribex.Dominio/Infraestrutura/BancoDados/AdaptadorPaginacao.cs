/*
 * Wraps repository page queries so callers ask with page-number messages and get PaginaResultado
 * back. Each ConverteParaPaginacao overload supplies a converter that turns the incoming message
 * into the database request shape, computing the row offset with Pular; Consulta runs the wrapped
 * query with that request and repackages the response, echoing the requested page number beside
 * the total and the records.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Domain.Application.DataQuery;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Infrastructure.Database.DataAccess;
using Solribex.Infrastructure.Database.DataTransfer;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Communication;

namespace Solribex.Dominio.Infraestrutura.BancoDados
{
    /// <summary>
    /// Adapta as consultas paginadas do banco de dados às mensagens de página (<see cref="ObterPagina"/>, <see cref="PaginaResultado{T}"/>).
    /// </summary>
    public static class AdaptadorPaginacao
    {
        /// <summary>
        /// Plain paging: only the offset and page size go into the database request.
        /// </summary>
        public static RepositoryQuery<ObterPagina, PaginaResultado<T>> ConverteParaPaginacao<T>(this RepositoryQuery<PageRequest, PageResponse<T>> query)
            => new Consulta<ObterPagina, PageRequest, T>(query, x => new PageRequest(Pular(x), x.TamanhoPagina));

        /// <summary>
        /// Passes IdentidadePai as the parent id of the request, along with the offset and page
        /// size.
        /// </summary>
        public static RepositoryQuery<ObterPaginaPeloPai<TParentId>, PaginaResultado<T>> ConverteParaPaginacao<TParentId, T>(this RepositoryQuery<ParentPageRequest<TParentId>, PageResponse<T>> query)
            => new Consulta<ObterPaginaPeloPai<TParentId>, ParentPageRequest<TParentId>, T>(query, x => new ParentPageRequest<TParentId>(x.IdentidadePai, Pular(x), x.TamanhoPagina));

        /// <summary>
        /// A ordenação de <see cref="ObterPaginaComCriterios"/> vem pelos nomes das propriedades; <paramref name="modelAdapter"/> dá as colunas.
        /// </summary>
        public static RepositoryQuery<ObterPaginaComCriterios, PaginaResultado<T>> ConverteParaPaginacao<T>(this RepositoryQuery<CriteriaPageRequest, PageResponse<T>> query, DataModelToDatabaseAdapter<T> modelAdapter)
            => new Consulta<ObterPaginaComCriterios, CriteriaPageRequest, T>(query, x => new CriteriaPageRequest(
                x.Criterios, x.Ordenacao.Select(o => o with { ColumnName = modelAdapter.GetColumnName(o.ColumnName) }).ToArray(), Pular(x), x.TamanhoPagina));

        /// <summary>
        /// Page numbers start at 1: page 1 skips 0 rows, and page 3 with size 20 skips (3 - 1) * 20
        /// = 40 rows.
        /// </summary>
        private static int Pular(ObterPagina pagina) => (pagina.NumeroPagina - 1) * pagina.TamanhoPagina;

        private sealed class Consulta<TPagina, TPageRequest, T>(RepositoryQuery<TPageRequest, PageResponse<T>> query, System.Func<TPagina, TPageRequest> converter)
            : RepositoryQuery<TPagina, PaginaResultado<T>>
            where TPagina : ObterPagina
        {
            /// <summary>
            /// The command provider and cancellation token go to the wrapped query unchanged.
            /// </summary>
            public async Task<PaginaResultado<T>> Execute(TPagina request, DbCommandProvider dbCommandProvider = null, CancellationToken cancellationToken = default)
            {
                var response = await query.Execute(converter(request), dbCommandProvider, cancellationToken).NoSync();
                // Pagina is the requested number, not anything read from the response; Total is
                // TotalRecords across all pages.
                return new PaginaResultado<T>(request.NumeroPagina, response.TotalRecords, response.Records);
            }
        }
    }
}
