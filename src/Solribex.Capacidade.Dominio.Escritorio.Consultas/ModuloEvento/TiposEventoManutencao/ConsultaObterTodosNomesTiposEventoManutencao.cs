/*
 * Serves pages of maintenance event type names as id and name pairs. ConverteParaPaginacao wraps
 * the injected factory's find-all-names query once into a query taking ObterPagina, and that
 * single instance handles every request.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoManutencao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoManutencao.Dados;
using DataTransfer = Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoManutencao.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using static Solribex.Dominio.Infraestrutura.BancoDados.AdaptadorPaginacao;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.TiposEventoManutencao
{
    internal sealed class ConsultaObterTodosNomesTiposEventoManutencao : QueryHandler<ObterTodosNomesTiposEventoManutencao, PaginaResultado<DataTransfer.NomeTipoEventoManutencao>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<DataTransfer.NomeTipoEventoManutencao>> findNamesQuery;

        public ConsultaObterTodosNomesTiposEventoManutencao(FindAllNamesFactory<DataTransfer.NomeTipoEventoManutencao> findAllNamesFactory)
        {
            findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<DataTransfer.NomeTipoEventoManutencao>> Handle(ObterTodosNomesTiposEventoManutencao request, CancellationToken cancellationToken)
            => findNamesQuery.Execute(request, cancellationToken);
    }
}
