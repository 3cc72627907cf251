/*
 * Pages through all Pessoa rows. The joined find-all query is turned into a paged query once, and
 * each request is run as the page to fetch.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPessoa.Pessoas;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPessoa.Pessoas.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Dominio.Infraestrutura.BancoDados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPessoa.Pessoas;

internal sealed class ConsultaObterTodasPessoas : QueryHandler<ObterTodasPessoas, PaginaResultado<Pessoa>>
{
    private readonly RepositoryQuery<ObterPagina, PaginaResultado<Pessoa>> findQuery;

    public ConsultaObterTodasPessoas(FindAllJoinedFactory<Pessoa> findAllFactory)
    {
        findQuery = findAllFactory.Create().ConverteParaPaginacao();
    }

    public Task<PaginaResultado<Pessoa>> Handle(ObterTodasPessoas request, CancellationToken cancellationToken)
    {
        // The request itself is passed where an ObterPagina is expected, so it must be one or
        // convert to one.
        return findQuery.Execute(request, cancellationToken);
    }
}
