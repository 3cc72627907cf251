/*
 * Pages through person names only, reading NomePessoa rows (id and name) instead of full joined
 * Pessoa rows.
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

internal sealed class ConsultaObterTodosNomesPessoas : QueryHandler<ObterTodosNomesPessoas, PaginaResultado<NomePessoa>>
{
    private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomePessoa>> findNamesQuery;

    public ConsultaObterTodosNomesPessoas(FindAllNamesFactory<NomePessoa> findAllNamesFactory)
    {
        // The names query is wrapped for paging once, at construction, and every Handle call
        // reuses that one query.
        findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();
    }

    public Task<PaginaResultado<NomePessoa>> Handle(ObterTodosNomesPessoas request, CancellationToken cancellationToken)
    {
        // The request is passed as the ObterPagina page request, so its page values choose which
        // rows come back.
        return findNamesQuery.Execute(request, cancellationToken);
    }
}
