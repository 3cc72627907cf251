/*
 * Answers a ContarNumeroSecoesControlador request with the row count of SecaoControlador. The
 * injected factory builds the count query once, and every call reuses it.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloConfiguracaoOperacao.SecoesControlador
{
    using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SecoesControlador;
    using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloConfiguracaoOperacao.SecoesControlador.Dados;
    using Solribex.Domain.Application.Messaging;
    using Solribex.Infrastructure.Database.RepositoryServicing;
    using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
    using System.Threading;
    using System.Threading.Tasks;

    internal sealed class ConsultaContarNumeroSecoesControlador : QueryHandler<ContarNumeroSecoesControlador, long>
    {
        /// <summary>
        /// Takes Void input because counting every row needs no filter. It is built once in the
        /// constructor and is read-only afterwards.
        /// </summary>
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroSecoesControlador(CountAllFactory<SecaoControlador> countAllFactory)
        {
            this.countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroSecoesControlador request, CancellationToken cancellationToken)
        {
            // Nothing in the request is used here; only the cancellation token is passed on to the
            // count query.
            return this.countQuery.Execute(cancellationToken);
        }
    }
}
