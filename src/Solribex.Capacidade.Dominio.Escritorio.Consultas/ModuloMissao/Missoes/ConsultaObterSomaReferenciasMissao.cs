/*
 * Returns the SomaReferenciasMissao for one mission. It runs a dependents-count query that the
 * injected CountDependentsFactory builds once and reuses for every request.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloMissao.Missoes;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloMissao.Missoes.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloMissao.Missoes
{
    internal sealed class ConsultaObterSomaReferenciasMissao : QueryHandler<ObterSomaReferenciasMissao, SomaReferenciasMissao>
    {
        private readonly RepositoryQuery<IdentidadeMissao, SomaReferenciasMissao> calcularReferenciasQuery;

        public ConsultaObterSomaReferenciasMissao(CountDependentsFactory<Missao, IdentidadeMissao, SomaReferenciasMissao> obterSomaReferenciasFactory)
        {
            calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }

        /// <summary>
        /// The request's three ids go into an IdentidadeMissao in order service, operation, field
        /// order, matching the constructor's parameter order; MissaoDatabaseAdapter.ToDbParameters
        /// turns that key into query parameters.
        /// </summary>
        public Task<SomaReferenciasMissao> Handle(ObterSomaReferenciasMissao request, CancellationToken cancellationToken) =>
            calcularReferenciasQuery.Execute(new IdentidadeMissao(request.IdentidadeOrdemServico, request.IdentidadeOperacao, request.IdentidadeTalhao), cancellationToken);
    }
}
