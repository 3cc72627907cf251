/*
 * Loads one Pessoa by id through a joined find query that is created once in the constructor.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPessoa.Pessoas;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPessoa.Pessoas.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPessoa.Pessoas;

internal sealed class ConsultaObterPessoa : QueryHandler<ObterPessoa, Pessoa>
{
    private readonly RepositoryQuery<IdentidadePessoa, Pessoa> findQuery;

    public ConsultaObterPessoa(FindOneJoinedFactory<Pessoa, IdentidadePessoa> findOneFactory)
    {
        findQuery = findOneFactory.Create();
    }

    public Task<Pessoa> Handle(ObterPessoa request, CancellationToken cancellationToken)
    {
        // The raw int from the request is wrapped in IdentidadePessoa, which PessoaDatabaseAdapter
        // turns into the person.idperson parameter. For example, Identidade 7 becomes a single
        // parameter with value 7.
        return findQuery.Execute(new IdentidadePessoa(request.Identidade), cancellationToken);
    }
}
