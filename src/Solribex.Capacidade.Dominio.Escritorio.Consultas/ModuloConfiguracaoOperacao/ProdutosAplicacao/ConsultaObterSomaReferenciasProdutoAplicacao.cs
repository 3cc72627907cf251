/*
 * Returns the reference sum for one ProdutoAplicacao. The request identity is wrapped in
 * IdentidadeProdutoAplicacao and handed to a count-dependents query. The constructor builds that
 * query once from a factory typed on the entity, the identity and the result type.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.RepositoryServicing;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.ProdutosAplicacao
{
    /// <summary>
    /// The result type is written fully qualified from global:: so the name cannot bind to any
    /// other type of the same name that is in scope here.
    /// </summary>
    internal sealed class ConsultaObterSomaReferenciasProdutoAplicacao : QueryHandler<ObterSomaReferenciasProdutoAplicacao, global::Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao.Dados.SomaReferenciasProdutoAplicacao>
    {
        private readonly RepositoryQuery<IdentidadeProdutoAplicacao, global::Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao.Dados.SomaReferenciasProdutoAplicacao> calcularReferenciasQuery;
        /// <summary>
        /// The factory's third type argument fixes the result shape that the created query hands
        /// back.
        /// </summary>
        public ConsultaObterSomaReferenciasProdutoAplicacao(CountDependentsFactory<ProdutoAplicacao, IdentidadeProdutoAplicacao, global::Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao.Dados.SomaReferenciasProdutoAplicacao> obterSomaReferenciasFactory)
        {
            this.calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }

        /// <summary>
        /// The query's task is returned without awaiting, so a failure or cancellation surfaces
        /// only when the caller awaits it.
        /// </summary>
        public Task<global::Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.ProdutosAplicacao.Dados.SomaReferenciasProdutoAplicacao> Handle(ObterSomaReferenciasProdutoAplicacao request, CancellationToken cancellationToken)
        {
            return calcularReferenciasQuery.Execute(new IdentidadeProdutoAplicacao(request.Identidade), cancellationToken);
        }
    }
}
