/*
 * Looks up a single alarm event type by its identity through a find-one repository query. The
 * query is created once from the injected factory and reused, and each request's Identidade
 * becomes the key passed to it.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoAlarme;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoAlarme.Dados;
using DataTransfer = Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoAlarme.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.TiposEventoAlarme
{
    internal sealed class ConsultaObterTipoEventoAlarme : QueryHandler<ObterTipoEventoAlarme, DataTransfer.TipoEventoAlarme>
    {
        private readonly RepositoryQuery<IdentidadeTipoEventoAlarme, DataTransfer.TipoEventoAlarme> findOneQuery;

        public ConsultaObterTipoEventoAlarme(FindOneFactory<DataTransfer.TipoEventoAlarme, IdentidadeTipoEventoAlarme> findOneFactory)
        {
            findOneQuery = findOneFactory.Create();
        }

        public async Task<DataTransfer.TipoEventoAlarme> Handle(ObterTipoEventoAlarme request, CancellationToken cancellationToken)
            => await findOneQuery.Execute(new(request.Identidade), cancellationToken);
    }
}
