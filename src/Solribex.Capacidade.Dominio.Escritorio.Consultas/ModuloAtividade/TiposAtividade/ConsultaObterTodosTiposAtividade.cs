/*
 * Serves pages of full TipoAtividade records. A FindAllFactory query is converted once, in the
 * constructor, into a paginated query taking ObterPagina and returning PaginaResultado, and each
 * request simply executes it.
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
    internal sealed class ConsultaObterTodosTiposAtividade : QueryHandler<ObterTodosTiposAtividade, PaginaResultado<TipoAtividade>>
    {
        /// <summary>
        /// Stores the paginated version of the find-all query, shared by every call.
        /// </summary>
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<TipoAtividade>> findTipoAtividadeQuery;

        public ConsultaObterTodosTiposAtividade(FindAllFactory<TipoAtividade> findAllTipoAtividadeFactory)
        {
            // The pagination wrapper is applied at construction, so every request goes through the
            // same converted query.
            this.findTipoAtividadeQuery =
                findAllTipoAtividadeFactory.Create()
                .ConverteParaPaginacao();
        }

        public Task<PaginaResultado<TipoAtividade>> Handle(ObterTodosTiposAtividade request, CancellationToken cancellationToken)
        {
            // Passes the request as the ObterPagina argument, so ObterTodosTiposAtividade must be
            // usable as one.
            return findTipoAtividadeQuery.Execute(request, cancellationToken);
        }
    }
}
