/*
 * Reports how many references point at one expense event type. In the constructor the factory is
 * asked once for a count-dependents query keyed by IdentidadeTipoEventoGasto. Each Handle call
 * wraps the request's Identidade in that key and runs the kept query. The result type pairs the
 * type's id with a long count, as the adapter in this folder builds it from the idexpenseeventtype
 * and count_expenseevent columns.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoGasto;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoGasto.Dados;
using DataTransfer = Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoGasto.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.TiposEventoGasto
{
    internal sealed class ConsultaObterSomaReferenciasTipoEventoGasto : QueryHandler<ObterSomaReferenciasTipoEventoGasto, SomaReferenciasTipoEventoGasto>
    {
        private readonly RepositoryQuery<IdentidadeTipoEventoGasto, SomaReferenciasTipoEventoGasto> calcularReferenciasQuery;

        public ConsultaObterSomaReferenciasTipoEventoGasto(CountDependentsFactory<DataTransfer.TipoEventoGasto, IdentidadeTipoEventoGasto,
                                                                                   SomaReferenciasTipoEventoGasto> obterSomaReferenciasFactory)
        {
            calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }

        public Task<SomaReferenciasTipoEventoGasto> Handle(ObterSomaReferenciasTipoEventoGasto request, CancellationToken cancellationToken)
            => calcularReferenciasQuery.Execute(new IdentidadeTipoEventoGasto(request.Identidade), cancellationToken);
    }
}
