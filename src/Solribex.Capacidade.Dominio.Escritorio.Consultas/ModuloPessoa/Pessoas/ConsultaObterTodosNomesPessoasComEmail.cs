/*
 * Pages through the id, name and email of persons. The query comes from
 * ObterNomePessoaComEmailQueryFactory in this project's RepositoryServicing namespace rather than
 * from a generic repository factory. Results are NomeEmailPessoa values, the type
 * NomeEmailPessoaDatabaseAdapter builds.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPessoa.Pessoas;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPessoa.Pessoas.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.RepositoryServicing;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Dominio.Infraestrutura.BancoDados;

namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPessoa.Pessoas;

internal sealed class ConsultaObterTodosNomesPessoasComEmail : QueryHandler<ObterTodosNomesPessoasComEmail, PaginaResultado<NomeEmailPessoa>>
{
    private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeEmailPessoa>> findNamesQuery;

    public ConsultaObterTodosNomesPessoasComEmail(ObterNomePessoaComEmailQueryFactory queryFactory)
    {
        // The query is built once and reused. ConverteParaPaginacao wraps it so that it takes an
        // ObterPagina, which is what the request is passed as.
        findNamesQuery = queryFactory.Create().ConverteParaPaginacao();
    }

    public Task<PaginaResultado<NomeEmailPessoa>> Handle(ObterTodosNomesPessoasComEmail request, CancellationToken cancellationToken)
    {
        return findNamesQuery.Execute(request, cancellationToken);
    }
}
