/*
 * Serves pages of alarm event types. The constructor takes the plain find-all query from the
 * injected factory and wraps it with ConverteParaPaginacao, from the statically imported
 * AdaptadorPaginacao. The wrapped query takes ObterPagina and yields PaginaResultado, and it is
 * the only query kept. Each request is then passed straight through as the page arguments.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoAlarme;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoAlarme.Dados;
using DataTransfer = Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoAlarme.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using static Solribex.Dominio.Infraestrutura.BancoDados.AdaptadorPaginacao;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.TiposEventoAlarme
{
    internal sealed class ConsultaObterTodasTiposEventoAlarme : QueryHandler<ObterTodasTiposEventoAlarme,
           PaginaResultado<DataTransfer.TipoEventoAlarme>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<DataTransfer.TipoEventoAlarme>> findTipoEventoAlarmeQuery;
        public ConsultaObterTodasTiposEventoAlarme(FindAllFactory<DataTransfer.TipoEventoAlarme> findAllTipoEventoAlarmeFactory)
        {
            findTipoEventoAlarmeQuery = findAllTipoEventoAlarmeFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<DataTransfer.TipoEventoAlarme>> Handle(ObterTodasTiposEventoAlarme request,
                                                                               CancellationToken cancellationToken)
            => findTipoEventoAlarmeQuery.Execute(request, cancellationToken);
    }
}
