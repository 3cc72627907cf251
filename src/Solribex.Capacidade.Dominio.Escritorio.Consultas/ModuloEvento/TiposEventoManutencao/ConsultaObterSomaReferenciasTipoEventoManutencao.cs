/*
 * Returns the reference sum for one TipoEventoManutencao. The request's Identidade is wrapped in
 * an IdentidadeTipoEventoManutencao and run through a dependents-count query. The constructor
 * builds that query once from CountDependentsFactory. Whatever SomaReferenciasTipoEventoManutencao
 * the query yields becomes the response with no further work.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoManutencao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.TiposEventoManutencao.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.TiposEventoManutencao
{

    internal sealed class ConsultaObterSomaReferenciasTipoEventoManutencao :
        QueryHandler<ObterSomaReferenciasTipoEventoManutencao, SomaReferenciasTipoEventoManutencao>
    {
        private readonly RepositoryQuery<IdentidadeTipoEventoManutencao, SomaReferenciasTipoEventoManutencao> calcularReferenciasQuery;

        public ConsultaObterSomaReferenciasTipoEventoManutencao(CountDependentsFactory<TipoEventoManutencao, IdentidadeTipoEventoManutencao,
            SomaReferenciasTipoEventoManutencao> obterSomaReferenciasFactory)
        {
            calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }

        /// <summary>
        /// The raw int is wrapped to match the query's typed input. The wrapper only stores the
        /// value, so nothing is validated here before the query runs.
        /// </summary>
        public Task<SomaReferenciasTipoEventoManutencao> Handle(ObterSomaReferenciasTipoEventoManutencao request, CancellationToken cancellationToken) =>
            calcularReferenciasQuery.Execute(new IdentidadeTipoEventoManutencao(request.Identidade), cancellationToken);
    }
}
