/*
 * Answers a ContarNumeroTalhoes request with the total count of Talhao records, using a count
 * query built once from the injected CountAllFactory.
 */
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Talhoes;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Talhoes.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloLocal.Talhoes
{
    internal sealed class ConsultaContarNumeroTalhoes : QueryHandler<ContarNumeroTalhoes, long>
    {
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroTalhoes(CountAllFactory<Talhao> countAllFactory)
        {
            // The query is created once here and reused by every Handle call; Handle reads no
            // field of the request.
            countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroTalhoes request, CancellationToken cancellationToken) =>
            countQuery.Execute(cancellationToken);
    }
}
