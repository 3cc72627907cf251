/*
 * Answers a count request for fleet activities by running a count-all query built once in the
 * constructor. The request carries nothing the query uses, so every call runs the same count.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.FrotasAtividade;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloAtividade.FrotasAtividade
{
    internal sealed class ConsultaContarNumeroFrotasAtividade
        : QueryHandler<ContarNumeroFrotasAtividade, long>
    {
        public ConsultaContarNumeroFrotasAtividade(
            CountAllFactory<Capacidade.Aplicacao.Escritorio.Mensagens.ModuloAtividade.FrotasAtividade.Dados.FrotaAtividade> countAllFactory)
        {
            // Creating the query here lets every Handle call reuse one instance instead of
            // rebuilding it.
            countQuery = countAllFactory.Create();
        }

        public Task<long> Handle(ContarNumeroFrotasAtividade request, CancellationToken cancellationToken)
        {
            return countQuery.Execute(cancellationToken);
        }

        private readonly RepositoryQuery<Void, long> countQuery;
    }
}
