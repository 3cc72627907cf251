/*
 * Returns, for one alarm event type, the sum of references to it, produced by a count-dependents
 * repository query. The constructor asks the injected factory for that query once and keeps it.
 * Each Handle call wraps the request's Identidade in an IdentidadeTipoEventoAlarme key and runs
 * the same query instance with it.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoAlarme;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoAlarme.Dados;
using DataTransfer = Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoAlarme.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.TiposEventoAlarme
{
    internal sealed class ConsultaObterSomaReferenciasTipoEventoAlarme : QueryHandler<ObterSomaReferenciasTipoEventoAlarme, SomaReferenciasTipoEventoAlarme>
    {
        private readonly RepositoryQuery<IdentidadeTipoEventoAlarme, SomaReferenciasTipoEventoAlarme> calcularReferenciasQuery;

        public ConsultaObterSomaReferenciasTipoEventoAlarme(CountDependentsFactory<DataTransfer.TipoEventoAlarme, IdentidadeTipoEventoAlarme,
                                                                                   SomaReferenciasTipoEventoAlarme> obterSomaReferenciasFactory)
        {
            calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }

        public Task<SomaReferenciasTipoEventoAlarme> Handle(ObterSomaReferenciasTipoEventoAlarme request, CancellationToken cancellationToken)
            => calcularReferenciasQuery.Execute(new IdentidadeTipoEventoAlarme(request.Identidade), cancellationToken);
    }
}
