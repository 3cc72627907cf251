/*
 * Serves pages of TipoImplementoAtividade records using a joined find-all query. The query from
 * FindAllJoinedFactory is wrapped once by ConverteParaPaginacao so it takes an ObterPagina and
 * returns a PaginaResultado. Every ObterTodasTiposImplementoAtividade request is run through that
 * shared query.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplementoAtividade;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplementoAtividade.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Infrastructure.Database.Sql;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Domain.Application.Messaging;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.TiposImplementoAtividade
{
    internal sealed class ConsultaObterTodosTiposImplementoAtividade : QueryHandler<ObterTodasTiposImplementoAtividade, PaginaResultado<TipoImplementoAtividade>>
    {
        /// <summary>
        /// Holds the paginated joined query built in the constructor and reused by every call.
        /// </summary>
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<TipoImplementoAtividade>> findTipoImplementoAtividadeQuery;

        public ConsultaObterTodosTiposImplementoAtividade(FindAllJoinedFactory<TipoImplementoAtividade> findAllTipoImplementoAtividadeFactory)
        {
            // Pagination is layered over the factory's query once here rather than per request.
            this.findTipoImplementoAtividadeQuery =
                findAllTipoImplementoAtividadeFactory.Create()
                .ConverteParaPaginacao();
        }

        public Task<PaginaResultado<TipoImplementoAtividade>> Handle(ObterTodasTiposImplementoAtividade request, CancellationToken cancellationToken)
        {
            // The request is handed over as the ObterPagina argument, so
            // ObterTodasTiposImplementoAtividade must be usable as one.
            return findTipoImplementoAtividadeQuery.Execute(request, cancellationToken);
        }
    }
}
