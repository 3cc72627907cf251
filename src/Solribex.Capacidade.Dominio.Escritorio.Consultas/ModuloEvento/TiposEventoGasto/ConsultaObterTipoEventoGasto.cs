/*
 * Fetches one expense event type by identity through a find-one query that the injected factory
 * builds once and that is kept for all requests.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoGasto;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoGasto.Dados;
using DataTransfer = Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoGasto.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.TiposEventoGasto
{
    internal sealed class ConsultaObterTipoEventoGasto : QueryHandler<ObterTipoEventoGasto, DataTransfer.TipoEventoGasto>
    {
        private readonly RepositoryQuery<IdentidadeTipoEventoGasto, DataTransfer.TipoEventoGasto> findOneQuery;

        public ConsultaObterTipoEventoGasto(FindOneFactory<DataTransfer.TipoEventoGasto, IdentidadeTipoEventoGasto> findOneFactory)
        {
            findOneQuery = findOneFactory.Create();
        }

        public async Task<DataTransfer.TipoEventoGasto> Handle(ObterTipoEventoGasto request, CancellationToken cancellationToken)
            => await findOneQuery.Execute(new(request.Identidade), cancellationToken);
    }
}
