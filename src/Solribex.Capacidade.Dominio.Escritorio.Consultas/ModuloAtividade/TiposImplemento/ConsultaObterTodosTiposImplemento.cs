/*
 * Serves ObterTodosTiposImplemento with a page of full implement types built from a joined query.
 * The find-all-joined query is created once and wrapped by ConverteParaPaginacao, so it accepts an
 * ObterPagina and yields a PaginaResultado. Each Handle call reuses that one query.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplemento;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplemento.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.TiposImplemento
{
    internal sealed class ConsultaObterTodosTiposImplemento : Solribex.Domain.Application.Messaging.QueryHandler<ObterTodosTiposImplemento, PaginaResultado<Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplemento.Dados.TipoImplemento>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplemento.Dados.TipoImplemento>> findTipoImplementoQuery;

        public ConsultaObterTodosTiposImplemento(FindAllJoinedFactory<Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplemento.Dados.TipoImplemento> findAllTipoImplementoFactory)
        {
            // The query is created in the constructor, not per request, so every call shares the
            // same paginated query object.
            findTipoImplementoQuery = findAllTipoImplementoFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplemento.Dados.TipoImplemento>> Handle(ObterTodosTiposImplemento request, CancellationToken cancellationToken)
        {
            // The request itself supplies the page arguments as an ObterPagina.
            return findTipoImplementoQuery.Execute(request, cancellationToken);
        }
    }
}
