/*
 * Answers a ContarNumeroFazendas request with a long count from a count-all query over Fazenda.
 * The request carries nothing the handler reads, so every call runs the same query.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Fazendas;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Fazendas.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloLocal.Fazendas
{
    internal sealed class ConsultaContarNumeroFazendas : QueryHandler<ContarNumeroFazendas, long>
    {
        private readonly RepositoryQuery<Void, long> countQuery;

        /// <summary>
        /// The query is built once here and reused by every Handle call.
        /// </summary>
        public ConsultaContarNumeroFazendas(CountAllFactory<Fazenda> countAllFactory)
            => countQuery = countAllFactory.Create();

        public Task<long> Handle(ContarNumeroFazendas request, CancellationToken cancellationToken)
            => countQuery.Execute(cancellationToken);
    }
}
