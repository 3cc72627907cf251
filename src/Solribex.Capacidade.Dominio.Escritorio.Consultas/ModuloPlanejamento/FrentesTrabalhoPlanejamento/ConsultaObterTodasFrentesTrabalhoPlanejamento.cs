/*
 * Returns one page of work-front/planning links. The constructor takes the joined find-all query
 * from the factory and wraps it with AdaptadorPaginacao.ConverteParaPaginacao, so that it accepts
 * an ObterPagina and yields a PaginaResultado. Handle then passes the request straight into that
 * paged query.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloPlanejamento.FrentesTrabalhoPlanejamento;

using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoPlanejamento;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloPlanejamento.FrentesTrabalhoPlanejamento.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

internal sealed class ConsultaObterTodasFrentesTrabalhoPlanejamento
: QueryHandler<ObterTodasFrentesTrabalhoPlanejamento, PaginaResultado<FrenteTrabalhoPlanejamento>>
{
    private readonly
    RepositoryQuery<ObterPagina, PaginaResultado<FrenteTrabalhoPlanejamento>>
    findFrenteTrabalhoPlanejamentoQuery;

    public ConsultaObterTodasFrentesTrabalhoPlanejamento(
        FindAllJoinedFactory<FrenteTrabalhoPlanejamento> findAllFrenteTrabalhoPlanejamentoFactory)
    {
        // The wrapping happens once, here, so each Handle call reuses the same paged query.
        findFrenteTrabalhoPlanejamentoQuery =
        AdaptadorPaginacao.ConverteParaPaginacao<FrenteTrabalhoPlanejamento>(
            findAllFrenteTrabalhoPlanejamentoFactory.Create());
    }

    public Task<PaginaResultado<FrenteTrabalhoPlanejamento>>
    Handle(ObterTodasFrentesTrabalhoPlanejamento request, CancellationToken cancellationToken)
    {
        // The request itself is passed where ObterPagina is expected, so its paging values drive
        // which page comes back.
        return findFrenteTrabalhoPlanejamentoQuery.Execute(request, cancellationToken);
    }
}
