/*
 * Returns the SomaReferenciasTalhao for one Talhao. It runs a dependents-count query that the
 * injected CountDependentsFactory builds once at construction.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Talhoes;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Talhoes.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloLocal.Talhoes
{
    internal sealed class ConsultaObterSomaReferenciasTalhao : QueryHandler<ObterSomaReferenciasTalhao, SomaReferenciasTalhao>
    {
        private readonly RepositoryQuery<IdentidadeTalhao, SomaReferenciasTalhao> calcularReferenciasQuery;

        public ConsultaObterSomaReferenciasTalhao(CountDependentsFactory<Talhao, IdentidadeTalhao, SomaReferenciasTalhao> obterSomaReferenciasFactory)
        {
            calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }

        /// <summary>
        /// Only request.Identidade is read, wrapped in an IdentidadeTalhao as the query parameter;
        /// the shared query object keeps no per-request state in this handler.
        /// </summary>
        public Task<SomaReferenciasTalhao> Handle(ObterSomaReferenciasTalhao request, CancellationToken cancellationToken) =>
            calcularReferenciasQuery.Execute(new IdentidadeTalhao(request.Identidade), cancellationToken);
    }
}
