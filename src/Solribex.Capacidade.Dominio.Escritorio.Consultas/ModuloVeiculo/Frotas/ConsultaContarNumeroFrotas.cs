/*
 * Handles a fleet-count request by executing a count query over Frota, created once from the
 * injected CountAllFactory, and returning the long it produces; the handler reads nothing from the
 * request object.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Frotas;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Frotas.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloVeiculo.Frotas
{
    
    internal sealed class ConsultaContarNumeroFrotas : QueryHandler<ContarNumeroFrotas, long>
    {
        /// <summary>
        /// Void input, because the count takes no parameters.
        /// </summary>
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroFrotas(CountAllFactory<Frota> countAllFactory)
        {
            countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroFrotas request, CancellationToken cancellationToken) => countQuery.Execute(cancellationToken);
    }
}
