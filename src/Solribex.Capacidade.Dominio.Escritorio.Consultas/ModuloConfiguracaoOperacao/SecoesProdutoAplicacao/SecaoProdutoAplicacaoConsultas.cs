/*
 * Handles SecaoProdutoAplicacao queries: fetching one by identity, summing the references to one,
 * and listing full records or just names a page at a time. Each handler calls its injected factory
 * once in its constructor and keeps the resulting repository query in a readonly field, so every
 * Handle call reuses that one query object. Requests carrying a plain identity are wrapped in
 * IdentidadeSecaoProdutoAplicacao before execution. The two list handlers hand the request itself
 * to a query made paginated by AdaptadorPaginacao.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao
{
    using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao;
    using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SecoesProdutoAplicacao.Dados;
    using Solribex.Domain.Application.Messaging;
    using Solribex.Domain.Infrastructure.Database.RepositoryServicing.Factories;
    using Solribex.Dominio.Aplicacao.Consulta;
    using Solribex.Dominio.Infraestrutura.BancoDados;
    using Solribex.Infrastructure.Database.RepositoryServicing;
    using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
    using System.Threading;
    using System.Threading.Tasks;

    internal sealed class ConsultaObterSecaoProdutoAplicacao : QueryHandler<ObterSecaoProdutoAplicacao, SecaoProdutoAplicacao>
    {
        /// <summary>
        /// Keyed by IdentidadeSecaoProdutoAplicacao, which wraps the integer identity taken from
        /// the request.
        /// </summary>
        private readonly RepositoryQuery<IdentidadeSecaoProdutoAplicacao, SecaoProdutoAplicacao> findOneQuery;

        public ConsultaObterSecaoProdutoAplicacao(FindOneJoinedFactory<SecaoProdutoAplicacao, IdentidadeSecaoProdutoAplicacao> findOneFactory)
        {
            this.findOneQuery = findOneFactory.Create();
        }

        public async Task<SecaoProdutoAplicacao> Handle(ObterSecaoProdutoAplicacao request, CancellationToken cancellationToken)
        {
            // The request's raw Identidade is wrapped to match the query's key type; for example,
            // Identidade 7 runs the query with Valor 7. The task is awaited through NoSync, while
            // the sibling handlers return the repository task directly.
            return await this.findOneQuery.Execute(new IdentidadeSecaoProdutoAplicacao(request.Identidade), cancellationToken)
                .NoSync();
        }
    }

    internal sealed class ConsultaObterSomaReferenciasSecaoProdutoAplicacao : QueryHandler<ObterSomaReferenciasSecaoProdutoAplicacao,
        SomaReferenciasSecaoProdutoAplicacao>
    {
        /// <summary>
        /// Maps an identity to a SomaReferenciasSecaoProdutoAplicacao, built by a count-dependents
        /// factory for this type.
        /// </summary>
        private readonly RepositoryQuery<IdentidadeSecaoProdutoAplicacao, SomaReferenciasSecaoProdutoAplicacao> calcularReferenciasQuery;

        public ConsultaObterSomaReferenciasSecaoProdutoAplicacao(
            CountDependentsFactory<SecaoProdutoAplicacao, IdentidadeSecaoProdutoAplicacao, SomaReferenciasSecaoProdutoAplicacao> obterSomaReferenciasFactory)
        {
            this.calcularReferenciasQuery = obterSomaReferenciasFactory.Create();
        }

        public Task<SomaReferenciasSecaoProdutoAplicacao> Handle(ObterSomaReferenciasSecaoProdutoAplicacao request,
            CancellationToken cancellationToken)
        {
            // Wraps the identity the same way as the single-record handler, but returns the task
            // without awaiting it.
            return this.calcularReferenciasQuery.Execute(new IdentidadeSecaoProdutoAplicacao(request.Identidade), cancellationToken);
        }
    }

    internal sealed class ConsultaObterTodasSecoesProdutoAplicacao : QueryHandler<ObterTodosSecoesProdutoAplicacao,
        PaginaResultado<SecaoProdutoAplicacao>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<SecaoProdutoAplicacao>> findSecaoProdutoAplicacaoQuery;

        public ConsultaObterTodasSecoesProdutoAplicacao(
            FindAllJoinedFactory<SecaoProdutoAplicacao> findAllSecaoProdutoAplicacaoFactory)
        {
            // ConverteParaPaginacao turns the find-all query into one that takes an ObterPagina
            // and yields a PaginaResultado, matching this field's type.
            this.findSecaoProdutoAplicacaoQuery = AdaptadorPaginacao.ConverteParaPaginacao(findAllSecaoProdutoAplicacaoFactory.Create());
        }

        public Task<PaginaResultado<SecaoProdutoAplicacao>> Handle(ObterTodosSecoesProdutoAplicacao request,
            CancellationToken cancellationToken)
        {
            // The request is passed as the ObterPagina argument itself, so
            // ObterTodosSecoesProdutoAplicacao must be usable as an ObterPagina.
            return this.findSecaoProdutoAplicacaoQuery.Execute(request, cancellationToken);
        }
    }

    internal sealed class ConsultaObterTodosNomesSecoesProdutoAplicacao : QueryHandler<ObterTodosNomesSecoesProdutoAplicacao,
        PaginaResultado<NomeSecaoProdutoAplicacao>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeSecaoProdutoAplicacao>> findNamesQuery;

        public ConsultaObterTodosNomesSecoesProdutoAplicacao(
            FindAllNamesFactory<NomeSecaoProdutoAplicacao> findAllNamesFactory)
        {
            // Applies the same pagination wrapping as the full-record list, here to a query that
            // yields NomeSecaoProdutoAplicacao items only.
            this.findNamesQuery = AdaptadorPaginacao.ConverteParaPaginacao(findAllNamesFactory.Create());
        }

        public Task<PaginaResultado<NomeSecaoProdutoAplicacao>> Handle(ObterTodosNomesSecoesProdutoAplicacao request,
            CancellationToken cancellationToken)
        {
            // As with the full-record list, the request itself supplies the page parameters.
            return this.findNamesQuery.Execute(request, cancellationToken);
        }
    }
}
