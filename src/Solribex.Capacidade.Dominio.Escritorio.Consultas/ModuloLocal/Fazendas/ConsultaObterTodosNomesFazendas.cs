/*
 * Returns one page of farm ids and names, without responsibles or other details. The names query
 * is built once in the constructor and wrapped by ConverteParaPaginacao, so it takes an
 * ObterPagina and returns a PaginaResultado. Handle passes the request straight through, where an
 * ObterPagina is taken.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloLocal.Fazendas;

using System.Threading;
using System.Threading.Tasks;

using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Fazendas;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Fazendas.Dados;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

internal sealed class ConsultaObterTodosNomesFazendas
    : QueryHandler<ObterTodosNomesFazendas, PaginaResultado<NomeFazenda>>
{
    private readonly RepositoryQuery<ObterPagina, PaginaResultado<NomeFazenda>> findNamesQuery;

    public ConsultaObterTodosNomesFazendas(FindAllNamesFactory<NomeFazenda> findAllNamesFactory)
    {
        this.findNamesQuery = findAllNamesFactory.Create().ConverteParaPaginacao();
    }

    public Task<PaginaResultado<NomeFazenda>> Handle(
        ObterTodosNomesFazendas request,
        CancellationToken cancellationToken)
    {
        return this.findNamesQuery.Execute(request, cancellationToken);
    }
}
