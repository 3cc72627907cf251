/*
 * Returns a page of product-application-section sensor records. The factory's joined find-all
 * query is converted once into a paged query that takes an ObterPagina. Each request is passed
 * straight through as that page input.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SensoresSecaoProdutoAplicacao
{
    internal sealed class ConsultaObterTodosSensoresSecaoProdutoAplicacao : QueryHandler<ObterTodosSensoresSecaoProdutoAplicacao, PaginaResultado<SensorSecaoProdutoAplicacao>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<SensorSecaoProdutoAplicacao>> findSensorSecaoProdutoAplicacaoQuery;

        public ConsultaObterTodosSensoresSecaoProdutoAplicacao(FindAllJoinedFactory<SensorSecaoProdutoAplicacao> findAllSensorSecaoProdutoAplicacaoFactory)
        {
            // Built once and reused by every Handle call. Because Handle passes the request in as
            // the ObterPagina argument, the request type must be usable as one, and its paging
            // values decide what the PaginaResultado holds.
            this.findSensorSecaoProdutoAplicacaoQuery = findAllSensorSecaoProdutoAplicacaoFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<SensorSecaoProdutoAplicacao>> Handle(ObterTodosSensoresSecaoProdutoAplicacao request, CancellationToken cancellationToken) =>
            findSensorSecaoProdutoAplicacaoQuery.Execute(request, cancellationToken);
    }
}
