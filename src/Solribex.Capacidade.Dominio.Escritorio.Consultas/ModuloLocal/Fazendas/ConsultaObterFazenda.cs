/*
 * Loads one farm by id together with its responsible people. The find-one query runs first, and
 * only when it returns a farm does a second query run, filtered on idfarm. The handler then
 * returns a copy of the farm carrying those people. Both queries are built once in the
 * constructor.
 */
namespace Solribex.Capacidade.Dominio.Escritorio.Consultas.ModuloLocal.Fazendas;

using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Fazendas;
using Solribex.Capacidade.Aplicacao.Escritorio.Mensagens.ModuloLocal.Fazendas.Dados;
using Solribex.Domain.Application.Messaging;
using Solribex.Infrastructure.Database.RepositoryServicing;
using Solribex.Infrastructure.Database.RepositoryServicing.Factories;
using Solribex.Infrastructure.Database.Sql;

internal sealed class ConsultaObterFazenda
    : QueryHandler<ObterFazenda, Fazenda>
{
    private readonly RepositoryQuery<IdentidadeFazenda, Fazenda> findOneQuery;
    private readonly RepositoryQuery<NonPagedFindAllWithCriteriaRequest, ResponsavelComAssociacao<ResponsavelFazenda>[]> obterResponsaveisQuery;

    public ConsultaObterFazenda(
        FindOneJoinedFactory<Fazenda, IdentidadeFazenda> findOneFactory,
        NonPagedFindAllJoinedWithDynamicCriteriaFactory<ResponsavelComAssociacao<ResponsavelFazenda>> obterResponsaveisFactory)
    {
        this.findOneQuery = findOneFactory.Create();
        this.obterResponsaveisQuery = obterResponsaveisFactory.Create();
    }

    public async Task<Fazenda?> Handle(
        ObterFazenda request,
        CancellationToken cancellationToken)
    {
        var fazenda = await this
            .findOneQuery.Execute(new IdentidadeFazenda(request.Identidade), cancellationToken)
            .NoSync();

        // With no farm found, null is returned and the responsible query is skipped, which is why
        // the result type is nullable.
        if (fazenda is null)
            return null;

        // Keeps only association rows whose idfarm equals the requested id; for example, id 7
        // matches rows with idfarm = 7.
        var expression = MatchCriteriaFactory
            .ColumnEqualsTo("idfarm", request.Identidade);

        var responsaveis = await this
            .obterResponsaveisQuery.Execute(new(expression, null), cancellationToken)
            .NoSync();

        // Only the person part of each association row is kept; if no rows match, the farm gets an
        // empty array, not null.
        return fazenda.ComResponsaveis(responsaveis.Select(x => x.Responsavel).ToArray());
    }
}
