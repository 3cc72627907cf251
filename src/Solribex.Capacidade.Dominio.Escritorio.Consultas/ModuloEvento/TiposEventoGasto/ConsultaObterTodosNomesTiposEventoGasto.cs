/*
 * Returns pages of expense event type names, each an id and name pair, rather than full records.
 * ConverteParaPaginacao converts the injected factory's find-all-names query once into a
 * page-taking query, and every request is forwarded to it as the page selection.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoGasto;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoGasto.Dados;
using DataTransfer = Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoGasto.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using static Solribex.Dominio.Infraestrutura.BancoDados.AdaptadorPaginacao;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.TiposEventoGasto
{
    internal sealed class ConsultaObterTodosNomesTiposEventoGasto : QueryHandler<ObterTodosNomesTiposEventoGasto, PaginaResultado<DataTransfer.NomeTipoEventoGasto>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<DataTransfer.NomeTipoEventoGasto>> findNamesQuery;

        public ConsultaObterTodosNomesTiposEventoGasto(FindAllNamesFactory<DataTransfer.NomeTipoEventoGasto> findAllNamesFactory)
        {
            findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<DataTransfer.NomeTipoEventoGasto>> Handle(ObterTodosNomesTiposEventoGasto request, CancellationToken cancellationToken)
            => findNamesQuery.Execute(request, cancellationToken);
    }
}
