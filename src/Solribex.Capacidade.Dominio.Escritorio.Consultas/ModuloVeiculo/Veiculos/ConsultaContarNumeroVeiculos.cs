/*
 * Counts all vehicles by running a count query built once from the vehicle count factory; the
 * request carries no filter and is not read.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Veiculos;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Dados = Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloVeiculo.Veiculos.Dados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloVeiculo.Veiculos
{
    internal sealed class ConsultaContarNumeroVeiculos
        : QueryHandler<ContarNumeroVeiculos, long>
    {
        private readonly RepositoryQuery<Void,long> countQuery;

        public ConsultaContarNumeroVeiculos(
            CountAllFactory<Dados.Veiculo> countAllFactory)
        {
            countQuery = countAllFactory.Create();
        }

        public Task<long>
            Handle(ContarNumeroVeiculos request,
                CancellationToken cancellationToken)
        {
            // The count comes back as a long, so totals above int's range still fit; the
            // cancellation token goes straight to the query.
            return countQuery.Execute(cancellationToken);
        }
    }
}
