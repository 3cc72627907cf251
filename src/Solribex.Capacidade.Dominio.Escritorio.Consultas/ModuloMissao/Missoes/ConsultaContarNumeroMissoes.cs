/*
 * Answers a ContarNumeroMissoes request with the total count of Missao records, using a count
 * query built once from the injected CountAllFactory.
 */
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloMissao.Missoes;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloMissao.Missoes.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloMissao.Missoes
{
    internal sealed class ConsultaContarNumeroMissoes : QueryHandler<ContarNumeroMissoes, long>
    {
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroMissoes(CountAllFactory<Missao> countAllFactory)
        {
            // The query is created once here and reused by every Handle call; Handle reads no
            // field of the request.
            countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroMissoes request, CancellationToken cancellationToken) =>
            countQuery.Execute(cancellationToken);
    }
}
