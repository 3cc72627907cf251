/*
 * Answers a count request for product-application sensor records by running a repository count
 * query that is built once at construction. The request's contents are never read, so every
 * request returns whatever total that query produces.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SensoresProdutoAplicacao
{
    internal sealed class ConsultaContarNumeroSensoresProdutoAplicacao : QueryHandler<ContarNumeroSensoresProdutoAplicacao, long>
    {
        /// <summary>
        /// Created once from the factory and reused by every Handle call. Its Void input type means
        /// the query takes no filter or key.
        /// </summary>
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroSensoresProdutoAplicacao(CountAllFactory<SensorProdutoAplicacao> countAllFactory) => this.countQuery = countAllFactory.Create();

        public Task<long> Handle(ContarNumeroSensoresProdutoAplicacao request, CancellationToken cancellationToken) =>
            countQuery.Execute(cancellationToken);
    }
}
