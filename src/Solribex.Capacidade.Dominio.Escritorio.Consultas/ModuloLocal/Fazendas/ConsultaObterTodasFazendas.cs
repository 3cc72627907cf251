/*
 * Returns one page of farms, each with its responsible people. The page query runs first. If the
 * page has items, PreencherResponsaveis fetches responsibles with the second query, which takes a
 * set of int ids, and rebuilds each farm through FazendaExtensions.ComResponsaveis. Both queries
 * are built once in the constructor.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloLocal.Fazendas;

using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Fazendas;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Fazendas.Dados;
using Solribex.Capacidade.Dominio.Escritorio.Consultas.RepositoryServicing;
using Solribex.Dominio.Aplicacao.Consulta;
using Solribex.Dominio.Infraestrutura.BancoDados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;

internal sealed class ConsultaObterTodasFazendas
    : QueryHandler<ObterTodasFazendas, PaginaResultado<Fazenda>>
{
    private readonly RepositoryQuery<ObterPagina, PaginaResultado<Fazenda>> findQuery;
    private readonly RepositoryQuery<IEnumerable<int>, ResponsavelComAssociacao<ResponsavelFazenda>[]> obterResponsaveisQuery;

    public ConsultaObterTodasFazendas(
        FindAllJoinedFactory<Fazenda> findFactory,
        ObterResponsaveisPeloRelacionamentoQueryFactory<ResponsavelComAssociacao<ResponsavelFazenda>> obterResponsaveisFactory)
    {
        // ConverteParaPaginacao adapts the find-all query so that it takes an ObterPagina and
        // returns a PaginaResultado.
        this.findQuery = findFactory.Create().ConverteParaPaginacao();
        this.obterResponsaveisQuery = obterResponsaveisFactory.Create();
    }

    public async Task<PaginaResultado<Fazenda>> Handle(
        ObterTodasFazendas request,
        CancellationToken cancellationToken)
    {
        var pagina = await this
            .findQuery.Execute(request, cancellationToken)
            .NoSync();

        // An empty page is returned as it is, so the responsible query never runs with an empty id
        // list.
        if (pagina.Itens.Length == 0)
            return pagina;

        pagina = await pagina
            .PreencherResponsaveis(FazendaExtensions.ComResponsaveis, this.obterResponsaveisQuery, cancellationToken)
            .NoSync();

        return pagina;
    }
}
