/*
 * Answers ContarNumeroEventosOcupacao requests with a long from a count query. The constructor
 * builds that query once from a CountAllFactory typed on EventoOcupacao. Handle ignores the
 * request's content.
 */
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosOcupacao;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosOcupacao.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

using System.Threading;
using System.Threading.Tasks;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloEvento.EventosOcupacao
{
    internal sealed class ConsultaContarNumeroEventosOcupacao : QueryHandler<ContarNumeroEventosOcupacao, long>
    {
        /// <summary>
        /// Shared by every Handle call on this instance. Its Void input type means Execute takes
        /// only the cancellation token.
        /// </summary>
        private readonly RepositoryQuery<Void, long> countQuery;


        public ConsultaContarNumeroEventosOcupacao(CountAllFactory<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosOcupacao.Dados.EventoOcupacao> countAllFactory)
        {
            countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroEventosOcupacao request, CancellationToken cancellationToken) =>
            countQuery.Execute(cancellationToken);
    }
}
