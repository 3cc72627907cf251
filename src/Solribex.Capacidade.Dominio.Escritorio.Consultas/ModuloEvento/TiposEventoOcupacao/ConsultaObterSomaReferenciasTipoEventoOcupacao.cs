/*
 * Returns the reference sum for one TipoEventoOcupacao. The request's Identidade is wrapped in an
 * IdentidadeTipoEventoOcupacao and run through a dependents-count query built once from
 * CountDependentsFactory. The result is mapped by an adapter such as
 * SomaReferenciasTipoEventoOcupacaoDatabaseAdapter and returned unchanged.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoOcupacao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoOcupacao.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.TiposEventoOcupacao
{
    internal sealed class ConsultaObterSomaReferenciasTipoEventoOcupacao :
        QueryHandler<ObterSomaReferenciasTipoEventoOcupacao, SomaReferenciasTipoEventoOcupacao>
    {
        private readonly RepositoryQuery<IdentidadeTipoEventoOcupacao, SomaReferenciasTipoEventoOcupacao> calcularReferenciasQuery;

        public ConsultaObterSomaReferenciasTipoEventoOcupacao(CountDependentsFactory<TipoEventoOcupacao, IdentidadeTipoEventoOcupacao,
            SomaReferenciasTipoEventoOcupacao> obterSomaReferenciasFactory)
        {
            calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }

        /// <summary>
        /// The int is wrapped to match the query's input type. The wrapper holds the value without
        /// checks, so an unknown Identidade just reaches the query.
        /// </summary>
        public Task<SomaReferenciasTipoEventoOcupacao> Handle(ObterSomaReferenciasTipoEventoOcupacao request, CancellationToken cancellationToken) =>
            calcularReferenciasQuery.Execute(new IdentidadeTipoEventoOcupacao(request.Identidade), cancellationToken);
    }
}
