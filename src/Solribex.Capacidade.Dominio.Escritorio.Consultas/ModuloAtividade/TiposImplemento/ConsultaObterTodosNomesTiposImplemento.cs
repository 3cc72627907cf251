/*
 * Serves ObterTodosNomesTiposImplemento with a page of implement type ids and names. The
 * constructor builds a find-all-names query and converts it with ConverteParaPaginacao into a
 * query that takes an ObterPagina and returns a PaginaResultado. Handle passes the request itself
 * as that ObterPagina.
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
    internal sealed class ConsultaObterTodosNomesTiposImplemento : Solribex.Domain.Application.Messaging.QueryHandler<ObterTodosNomesTiposImplemento, PaginaResultado<Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplemento.Dados.NomeTipoImplemento>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplemento.Dados.NomeTipoImplemento>> findNamesQuery;

        public ConsultaObterTodosNomesTiposImplemento(FindAllNamesFactory<Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplemento.Dados.NomeTipoImplemento> findAllNamesFactory)
        {
            // ConverteParaPaginacao gives the query the ObterPagina-to-PaginaResultado shape the
            // field is declared with.
            findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplemento.Dados.NomeTipoImplemento>> Handle(ObterTodosNomesTiposImplemento request, CancellationToken cancellationToken)
        {
            // The request is passed straight through as the page specification, so its page fields
            // decide which names come back.
            return findNamesQuery.Execute(request, cancellationToken);
        }
    }
}
