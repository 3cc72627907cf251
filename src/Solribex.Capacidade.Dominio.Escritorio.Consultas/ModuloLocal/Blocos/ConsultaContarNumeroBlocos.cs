/*
 * Answers a count request with the total number of Bloco rows. The count query is built once from
 * the factory in the constructor and reused on every call. The request carries no input, so the
 * query's parameter type is Void and the handler ignores the request.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloLocal.Blocos;

using System.Threading;
using System.Threading.Tasks;

using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Blocos;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Blocos.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

internal sealed class ConsultaContarNumeroBlocos
    : QueryHandler<ContarNumeroBlocos, long>
{
    private readonly RepositoryQuery<Void, long> countQuery;

    public ConsultaContarNumeroBlocos(CountAllFactory<Bloco> countAllFactory)
    {
        this.countQuery = countAllFactory.Create();
    }

    public Task<long> Handle(
        ContarNumeroBlocos request,
        CancellationToken cancellationToken)
    {
        return this.countQuery.Execute(cancellationToken);
    }
}
