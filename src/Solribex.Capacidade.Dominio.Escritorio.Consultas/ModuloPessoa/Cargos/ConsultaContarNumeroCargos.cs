/*
 * Answers a request for the number of Cargo rows with a count query that is built once from
 * CountAllFactory and reused on every call.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPessoa.Cargos;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPessoa.Cargos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPessoa.Cargos;

internal sealed class ConsultaContarNumeroCargos : QueryHandler<ContarNumeroCargos, long>
{
    private readonly RepositoryQuery<Void, long> countQuery;

    public ConsultaContarNumeroCargos(CountAllFactory<Cargo> countAllFactory)
    {
        countQuery = countAllFactory.Create();
    }

    public Task<long> Handle(ContarNumeroCargos request, CancellationToken cancellationToken)
    {
        // The request holds nothing the count needs, so it is ignored and the query runs with only
        // the cancellation token.
        return countQuery.Execute(cancellationToken);
    }
}
