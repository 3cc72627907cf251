/*
 * Resolves an ObterEventoOcupacao request to a single EventoOcupacao. Handle wraps the request's
 * Identidade in an IdentidadeEventoOcupacao key and passes it to a find-one query. The constructor
 * builds that query once from a FindOneJoinedFactory, and every call to Handle reuses it.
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
    internal sealed class ConsultaObterEventoOcupacao : QueryHandler<ObterEventoOcupacao, Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosOcupacao.Dados.EventoOcupacao>
    {
        private readonly RepositoryQuery<IdentidadeEventoOcupacao, Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosOcupacao.Dados.EventoOcupacao> findOneQuery;

        public ConsultaObterEventoOcupacao(FindOneJoinedFactory<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosOcupacao.Dados.EventoOcupacao, IdentidadeEventoOcupacao> findOneFactory)
        {
            findOneQuery = findOneFactory.Create();
        }

        /// <summary>
        /// A new key object is built on each call, and only request.Identidade reaches the query.
        /// What comes back when nothing matches depends on the query the factory produced.
        /// </summary>
        public async Task<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloEvento.EventosOcupacao.Dados.EventoOcupacao> Handle(ObterEventoOcupacao request, CancellationToken cancellationToken) =>
            await findOneQuery.Execute(new IdentidadeEventoOcupacao(request.Identidade), cancellationToken).NoSync();
    }
}
