/*
 * Serves pages of activity type names. A find-all-names query from FindAllNamesFactory is
 * converted once in the constructor into a query that takes an ObterPagina and returns a
 * PaginaResultado of NomeTipoAtividade, and each request runs that converted query.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposAtividade;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposAtividade.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Infrastructure.Database.Sql;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Domain.Application.Messaging;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.TiposAtividade
{
    internal sealed class ConsultaObterTodosNomesTiposAtividade : QueryHandler<ObterTodosNomesTiposAtividade, PaginaResultado<NomeTipoAtividade>>
    {
        /// <summary>
        /// Holds the already paginated form of the query, so no conversion happens per request.
        /// </summary>
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeTipoAtividade>> findNamesQuery;

        public ConsultaObterTodosNomesTiposAtividade(FindAllNamesFactory<NomeTipoAtividade> findAllNamesFactory)
        {
            // ConverteParaPaginacao is applied to the factory's query before storing it. That
            // gives the field its ObterPagina input and PaginaResultado output.
            this.findNamesQuery =
                findAllNamesFactory.Create()
                .ConverteParaPaginacao();
        }

        public Task<PaginaResultado<NomeTipoAtividade>> Handle(ObterTodosNomesTiposAtividade request, CancellationToken cancellationToken)
        {
            // The request itself is passed as the page description, so
            // ObterTodosNomesTiposAtividade has to be usable as an ObterPagina.
            return findNamesQuery.Execute(request, cancellationToken);
        }
    }
}
