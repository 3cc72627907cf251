/*
 * Returns a page of product-application sensor names. Each entry has the same type that
 * NomeSensorProdutoAplicacaoDatabaseAdapter builds from id and name columns. Handle passes the
 * request straight through as the page input.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao
{
    internal sealed class ConsultaObterTodosNomesSensoresProdutoAplicacao : QueryHandler<ObterTodosNomesSensoresProdutoAplicacao, PaginaResultado<NomeSensorProdutoAplicacao>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeSensorProdutoAplicacao>> findNamesQuery;

        public ConsultaObterTodosNomesSensoresProdutoAplicacao(FindAllNamesFactory<NomeSensorProdutoAplicacao> findAllNamesFactory)
        {
            // ConverteParaPaginacao runs once and turns the unpaged names query into one that
            // takes an ObterPagina and returns a PaginaResultado. Because Handle supplies the
            // request as that argument, the request type must be usable as an ObterPagina, and its
            // paging values shape the result.
            this.findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<NomeSensorProdutoAplicacao>> Handle(ObterTodosNomesSensoresProdutoAplicacao request, CancellationToken cancellationToken) =>
            findNamesQuery.Execute(request, cancellationToken);
    }
}
