/*
 * Returns reference counts for one product. The request's Identidade becomes an IdentidadeProduto
 * key, and a dependents-count query built once from the factory yields a SomaReferenciasProduto
 * for it. The handler only wraps the key and forwards it.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.Produtos;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloProduto.Produtos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloProduto.Produtos
{
    internal sealed class ConsultaObterSomaReferenciasProduto : QueryHandler<ObterSomaReferenciasProduto, SomaReferenciasProduto>
    {
        /// <summary>
        /// Typed by the Produto data type, the identity key and the result shape. It is built once
        /// and shared by all calls.
        /// </summary>
        private readonly RepositoryQuery<IdentidadeProduto, SomaReferenciasProduto> calcularReferenciasQuery;

        public ConsultaObterSomaReferenciasProduto(CountDependentsFactory<Produto, IdentidadeProduto, SomaReferenciasProduto> obterSomaReferenciasFactory)
        {
            calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }

        public Task<SomaReferenciasProduto> Handle(ObterSomaReferenciasProduto request, CancellationToken cancellationToken) =>
            calcularReferenciasQuery.Execute(new IdentidadeProduto(request.Identidade), cancellationToken);
    }
}
