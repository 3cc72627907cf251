/*
 * Returns a page of full product-application sensor records. Each record combines a
 * product-application part, a sensor-event part, a name and a sensor number. A joined find-all
 * query is wrapped for paging once, and each request becomes the page input.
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
    internal sealed class ConsultaObterTodosSensoresProdutoAplicacao : QueryHandler<ObterTodosSensoresProdutoAplicacao, PaginaResultado<SensorProdutoAplicacao>>
    {
        private readonly RepositoryQuery<ObterPagina, PaginaResultado<SensorProdutoAplicacao>> findSensorProdutoAplicacaoQuery;

        public ConsultaObterTodosSensoresProdutoAplicacao(FindAllJoinedFactory<SensorProdutoAplicacao> findAllSensorProdutoAplicacaoFactory)
        {
            // The paging wrapper is built once and reused by every Handle call. Handle passes the
            // request object itself as the ObterPagina argument, so the request type must be
            // usable as one.
            this.findSensorProdutoAplicacaoQuery = findAllSensorProdutoAplicacaoFactory.Create().ConverteParaPaginacao();
        }

        public Task<PaginaResultado<SensorProdutoAplicacao>> Handle(ObterTodosSensoresProdutoAplicacao request, CancellationToken cancellationToken) =>
            findSensorProdutoAplicacaoQuery.Execute(request, cancellationToken);
    }
}
