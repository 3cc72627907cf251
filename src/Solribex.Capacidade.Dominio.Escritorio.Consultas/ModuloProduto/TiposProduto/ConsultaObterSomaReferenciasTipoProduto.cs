/*
 * Looks up how many records depend on one product type. The handler wraps the request's raw
 * Identidade in an IdentidadeTipoProduto, which the dependent-count query built from the factory
 * takes as its parameter. It returns the SomaReferenciasTipoProduto that query produces.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.TiposProduto;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.TiposProduto.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloProduto.TiposProduto
{
    internal sealed class ConsultaObterSomaReferenciasTipoProduto : QueryHandler<ObterSomaReferenciasTipoProduto, SomaReferenciasTipoProduto>
    {
        private readonly RepositoryQuery<IdentidadeTipoProduto, SomaReferenciasTipoProduto> calcularReferenciasQuery;

        public ConsultaObterSomaReferenciasTipoProduto(CountDependentsFactory<TipoProduto, IdentidadeTipoProduto, SomaReferenciasTipoProduto> obterSomaReferenciasFactory)
        {
            this.calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }
        public Task<SomaReferenciasTipoProduto> Handle(ObterSomaReferenciasTipoProduto request, CancellationToken cancellationToken)
        {
            // A new identity object is built on every call, while the query is shared across calls
            // because it was created once in the constructor.
            return calcularReferenciasQuery.Execute(new IdentidadeTipoProduto(request.Identidade), cancellationToken);
        }
    }
}
