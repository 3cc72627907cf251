/*
 * Answers ObterSomaReferenciasTipoImplemento with the reference counts for one implement type. A
 * count-dependents query is created once from its factory and reused. Each request wraps its
 * integer identity in IdentidadeTipoImplemento, the key type that query is parameterized by, and
 * gets back a SomaReferenciasTipoImplemento.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplemento;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.TiposImplemento.Dados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.TiposImplemento
{
    internal sealed class ConsultaObterSomaReferenciasTipoImplemento : Solribex.Domain.Application.Messaging.QueryHandler<ObterSomaReferenciasTipoImplemento, SomaReferenciasTipoImplemento>
    {
        private readonly RepositoryQuery<IdentidadeTipoImplemento, SomaReferenciasTipoImplemento> calcularReferenciasQuery;

        public ConsultaObterSomaReferenciasTipoImplemento(CountDependentsFactory<TipoImplemento, IdentidadeTipoImplemento, SomaReferenciasTipoImplemento> obterSomaReferenciasFactory)
        {
            calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }

        public Task<SomaReferenciasTipoImplemento> Handle(ObterSomaReferenciasTipoImplemento request, CancellationToken cancellationToken)
        {
            // The typed key is built fresh from request.Identidade on each call, and the query's
            // task is returned without being awaited.
            return calcularReferenciasQuery.Execute(new IdentidadeTipoImplemento(request.Identidade), cancellationToken);
        }
    }
}
