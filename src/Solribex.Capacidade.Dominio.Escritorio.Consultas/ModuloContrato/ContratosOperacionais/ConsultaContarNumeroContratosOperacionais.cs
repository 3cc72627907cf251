/*
 * Answers a ContarNumeroContratosOperacionais request with the number of Dados.ContratoOperacional
 * records. The count query comes from a count-all factory.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosOperacionais;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Dados = Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloContrato.ContratosOperacionais.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloContrato.ContratosOperacionais
{
    internal sealed class ConsultaContarNumeroContratosOperacionais
        : QueryHandler<ContarNumeroContratosOperacionais, long>
    {
        /// <summary>
        /// Created once in the constructor and reused by every Handle call. Its Void input type
        /// means the count takes no filter value.
        /// </summary>
        private readonly RepositoryQuery<Void, long> countQuery;

        public ConsultaContarNumeroContratosOperacionais(
            CountAllFactory<Dados.ContratoOperacional> countAllFactory
        )
        {
            countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(
            ContarNumeroContratosOperacionais request,
            CancellationToken cancellationToken
        )
        {
            // The request is never read, so every call runs the same unfiltered count and returns
            // the query's task as is.
            return countQuery.Execute(cancellationToken);
        }
    }
}
